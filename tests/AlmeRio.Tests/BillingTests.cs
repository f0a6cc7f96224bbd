/*
 * Drives the shop's billing forms end to end from xUnit tests. Each test opens a form through the
 * FormTest base, fills controls that FormDriver finds by name, clicks buttons while collecting the
 * dialog texts, then checks both what the forms show and what the business-layer Get_*All calls
 * read back. SignUp is the shared first step: it registers plate 京A12345 as a member and leaves
 * the billing panel open, so the order tests start from its card balance. Panel reaches that
 * ConsumptionControl after a form has opened it. One test also runs a HeadOfficeServer on a local
 * port and reads the requests it recorded.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm;
using AlmeRio.ShopForm.PopControl.Manage;
using AlmeRio.ShopForm.Report;
using HeadOffice;
using Xunit;

namespace AlmeRio.Tests
{
    /// <summary>Billing: sign-up, the billing panel, bookings and order history, driven through the forms.</summary>
    public class BillingTests : FormTest
    {
        /// <summary>lets the forms' load timers run</summary>
        protected override void WaitForLoad(Form opened)
        {
            // Pumps the message loop fifteen times with a 20 ms sleep each time, about 300 ms in
            // all, so timer-driven loading has run before the test reads any control.
            for (int i = 0; i < 15; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        /// <summary>types into a ListText box (its inner text box)</summary>
        private static void Type(Control root, string listText, string text)
        {
            // Finds the named ListText under root, then its child text box named textBox1, and
            // writes the text into that child.
            FormDriver.Find<TextBox>(FormDriver.Find<ListText.ListText>(root, listText), "textBox1").Text = text;
        }

        private static ConsumptionControl Panel(Form form)
        {
            // Looks only at the form's direct children and takes the last visible
            // ConsumptionControl. Last throws InvalidOperationException when none is visible, so a
            // panel that failed to open fails the test here.
            return form.Controls.OfType<ConsumptionControl>().Last(c => c.Visible);
        }

        private static void Tick(DataGridView grid, string column, int row)
        {
            // Sets the check cell's value directly instead of clicking it. The row is a zero-based
            // index into the grid as the form filled it.
            grid.Rows[row].Cells[column].Value = true;
        }

        /// <summary>signs up 京A12345 as a member through the form; returns the form with the panel open</summary>
        private ConsumptionForm SignUp(string mobile, string balance, int vipIndex = 0)
        {
            // Name, mobile, member type index and opening balance are all filled in before the
            // consumption button is clicked, since the tests expect the customer, car and card to
            // exist once that click returns.
            var form = Open<ConsumptionForm>("消费开单");
            Type(form, "lstOCCCarCode", "京A12345");
            FormDriver.Find<TextBox>(form, "txtOCCName").Text = "张三";
            FormDriver.Find<TextBox>(form, "txtOCCMobile").Text = mobile;
            FormDriver.Find<ComboBox>(form, "cboOCCMemberType").SelectedIndex = vipIndex;
            FormDriver.Find<TextBox>(form, "txtOCCMemberBal").Text = balance;
            // Dialogs raised by the click are answered so that the call returns. The texts they
            // showed are discarded here.
            FormDriver.ClickAnsweringDialogs(form, "btnOCSConsumption");
            return form;
        }

        [Fact]
        public void NewPlateSignsUpCustomerCarAndCardAndSendsTheWelcomeSms()
        {
            // A fresh temp folder for each run keeps records left by earlier runs out of the
            // Records query.
            string records = Path.Combine(Path.GetTempPath(), "ho-" + Guid.NewGuid().ToString("N"));
            // The using block disposes the server even when an assertion throws.
            using (var server = new HeadOfficeServer("http://127.0.0.1:18765/", records, "test-key"))
            {
                // The server is started before SignUp so that the welcome SMS request made during
                // sign-up reaches it.
                server.Start();
                var form = SignUp("13912345678", "500");

                var customer = CustomerUserBLLBase.Get_CustomerUserAll().Single();
                Assert.Equal("张三", customer.Username);
                // The generated user code has to be exactly eight characters longer than the
                // six-character "SH0001", which makes it 14 characters.
                Assert.Equal(8, customer.UserCode.Length - "SH0001".Length);
                var car = CustomerCarBLLBase.Get_CustomerCarAll().Single();
                Assert.Equal("京A12345", car.CusCarCode);
                Assert.Equal(customer.UserId, car.UserId);
                var card = CusMembershipBLLBase.Get_CusMembershipAll().Single();
                // The first card number issued is V000001, and the typed 500 becomes its balance.
                // The customer's UserCodeId points back at this card.
                Assert.Equal("V000001", card.CusMemberCode);
                Assert.Equal(500m, card.CusMemberBal);
                Assert.Equal(card.CusMemberId, customer.UserCodeId);
                // Exactly one SendM request is recorded. Its mobile and content elements carry the
                // signed-up number and the shop text.
                var sms = server.Records("SendM").Single();
                Assert.Equal("13912345678", sms.Element("mobile").Value);
                Assert.Contains("演示门店会员", sms.Element("content").Value);

                var panel = Panel(form);
                Assert.Equal("会员余额：500.00", FormDriver.Find<Label>(panel, "lblOCMemberBal").Text);
                // Member type index 0 gives a product discount of 95 in the panel.
                Assert.Equal("95", FormDriver.Find<TextBox>(panel, "txtOCProDiscount").Text);
                FormDriver.ClickAnsweringDialogs(panel, "btnOCClose");
                Assert.False(panel.Visible);
                // After the panel closes, the form's card number box already offers V000002,
                // because V000001 is now taken.
                Assert.Equal("V000002", FormDriver.Find<TextBox>(form, "txtOCCMemberCode").Text);
            }
        }

        [Fact]
        public void TakenCardNumberStopsTheSignUp()
        {
            // A card numbered V777 is stored before the form opens, so typing the same number has
            // to collide with it.
            CusMembershipBLLBase.Create_CusMembershipInsert(new CusMembershipEntity { CusMemberCode = "V777", UserId = 99 });
            var form = Open<ConsumptionForm>("消费开单");
            Type(form, "lstOCCCarCode", "京B00001");
            FormDriver.Find<TextBox>(form, "txtOCCMemberCode").Text = "V777";
            var said = FormDriver.ClickAnsweringDialogs(form, "btnOCSConsumption");
            // The sign-up is refused with the card-exists message, and the customer table stays
            // empty.
            Assert.Contains(said, t => t.Contains("会员卡号已经存在"));
            Assert.Empty(CustomerUserBLLBase.Get_CustomerUserAll());
        }

        [Fact]
        public void KnownPlateTypedInFullOpensThePanelWithThatCustomersDiscounts()
        {
            // Signs up with member type index 1, no mobile and a balance of 300, then closes the
            // main window so the plate is entered on a freshly opened form.
            SignUp("", "300", 1);
            MainWindow.Close();
            var form = Open<ConsumptionForm>("消费开单");
            Type(form, "lstOCCCarCode", "京A12345");
            // Typing the full, known plate fills in the stored name before any button is clicked.
            Assert.Equal("张三", FormDriver.Find<TextBox>(form, "txtOCCName").Text);
            FormDriver.ClickAnsweringDialogs(form, "btnOCSConsumption");

            // Clicking again reuses the stored customer instead of creating a second one.
            Assert.Single(CustomerUserBLLBase.Get_CustomerUserAll());
            var panel = Panel(form);
            // Member type 1 gives 90 on products and 88 on services, where type 0 gave 95.
            Assert.Equal("90", FormDriver.Find<TextBox>(panel, "txtOCProDiscount").Text);
            Assert.Equal("88", FormDriver.Find<TextBox>(panel, "txtOCSerDiscount").Text);
            Assert.Equal("会员卡号：V000001", FormDriver.Find<Label>(panel, "lblOCMemberCode").Text);
            Assert.Equal("会员余额：300.00", FormDriver.Find<Label>(panel, "lblOCMemberBal").Text);
        }

        [Fact]
        public void OrderIsSavedThenSettledByCardAndTheBalanceChangeShows()
        {
            // The card is opened with 500. The ticked rows are the items named in the trailing
            // comments: service row 1, then product row 0 after product class row 2 has been
            // picked.
            var panel = Panel(SignUp("", "500"));
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCSServerItem"), "colOCSItemChecked", 1);   // 精致洗车 60
            FormDriver.ClickAnsweringDialogs(panel, "btnOCSAdd");
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCPProductClass"), "colOCPCheck", 2);        // 机油
            FormDriver.ClickAnsweringDialogs(panel, "btnOCPSelect");
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCPProduct"), "colOCPProductCheck", 0);      // 全合成机油 320
            FormDriver.ClickAnsweringDialogs(panel, "btnOCPAdd");
            // Worked total: 60 + 320 = 380. The cost box shows 361.00, which is 380 × 0.95.
            Assert.Equal("合计：380.00", FormDriver.Find<Label>(panel, "lblOCTotal").Text);
            Assert.Equal("361.00", FormDriver.Find<TextBox>(panel, "txtOCCost").Text);
            // Saving alone stores the order unpaid, under code LTD000001.
            Assert.Contains(FormDriver.ClickAnsweringDialogs(panel, "btnOCSave"), t => t.Contains("保存成功"));
            var order = CusConsumptionBLLBase.Get_CusConsumptionAll().Single();
            Assert.Equal(0, order.CusConIsPay);
            Assert.Equal("LTD000001", order.CusConCode);

            // With member pay checked, paying charges the card: 500 − 361 leaves 139.
            FormDriver.Find<CheckBox>(panel, "chkOCMemberPay").Checked = true;
            var said = FormDriver.ClickAnsweringDialogs(panel, "btnOCPay");
            Assert.Contains(said, t => t.Contains("会员余额：139.00"));
            order = CusConsumptionBLLBase.Get_CusConsumptionAll().Single();
            Assert.Equal(1, order.CusConIsPay);
            Assert.Equal(1, order.IsUseMember);
            Assert.Equal(361m, order.CusConPrice);
            Assert.Single(ConDetilsServBLLBase.Get_ConDetilsServAll());
            Assert.Single(ConDetilsBLLBase.Get_ConDetilsAll());
            Assert.Equal(139m, CusMembershipBLLBase.Get_CusMembershipAll().Single().CusMemberBal);
            // The payment is stored as a recharge row with −361 in both value and pay price, tied
            // to the order's id. The opening 500 is the grid's other row.
            var paid = MemberShipRechargeBLLBase.Get_MemberShipRechargeAll().Single(r => r.PayPrice < 0);
            Assert.Equal(new[] { -361m, -361m }, new[] { paid.MemRechargeValue, paid.PayPrice });
            Assert.Equal(order.CusConsumptionId, paid.CusConsumptionId);
            Assert.Equal(2, FormDriver.Find<DataGridView>(panel, "dgvOCRechargeRecord").Rows.Count);   // the opening balance and the payment
            // The customer export is written to a fresh temp file. The sheet's first row holds the
            // headers and every row is a '|'-joined list of cells, so columns are located by
            // header name.
            string file = Path.Combine(Path.GetTempPath(), "customers-" + Guid.NewGuid().ToString("N") + ".xls");
            FormDriver.SavingAs(file, () => new CustomerReport().CustomerExport(ShopParameter.ShopId));
            var sheet = ScreenlessClassTests.Sheet(file);
            var header = sheet[0].Split('|').ToList();
            // For this customer the export shows one consumption and a consumption total of
            // −361.00, which is the payment row's value.
            Assert.Equal(new[] { "1", "-361.00" }, new[] { "消费次数", "消费总额" }.Select(c => sheet[1].Split('|')[header.IndexOf(c)]));
            Assert.Equal("会员余额：139.00", FormDriver.Find<Label>(panel, "lblOCMemberBal").Text);
            // Once the order is settled, the pay button is disabled.
            Assert.False(FormDriver.Find<Button>(panel, "btnOCPay").Enabled);
        }

        [Fact]
        public void CardShortOfTheAmountIsNotCharged()
        {
            // A balance of 20 against a 30 wash: paying reports the shortfall, stores no order and
            // leaves 20 on the card.
            var panel = Panel(SignUp("", "20"));
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCSServerItem"), "colOCSItemChecked", 0);   // 普通洗车 30
            FormDriver.ClickAnsweringDialogs(panel, "btnOCSAdd");
            FormDriver.Find<CheckBox>(panel, "chkOCMemberPay").Checked = true;
            Assert.Contains(FormDriver.ClickAnsweringDialogs(panel, "btnOCPay"), t => t.Contains("会员卡余额不足"));
            Assert.Empty(CusConsumptionBLLBase.Get_CusConsumptionAll());
            Assert.Equal(20m, CusMembershipBLLBase.Get_CusMembershipAll().Single().CusMemberBal);
        }

        [Fact]
        public void BookingIsAddedListedAndEdited()
        {
            // A booking starts from a plate on the schedule form, and the same ConsumptionControl
            // panel then takes its items.
            var form = Open<ScheduleConsumptionForm>("会员预约");
            Type(form, "lstSOldCarCode", "京C55555");
            FormDriver.ClickAnsweringDialogs(form, "btnScheduleAdd");
            var panel = Panel(form);
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCSServerItem"), "colOCSItemChecked", 0);
            FormDriver.ClickAnsweringDialogs(panel, "btnOCSAdd");
            Assert.Contains(FormDriver.ClickAnsweringDialogs(panel, "btnOCSave"), t => t.Contains("保存成功"));
            FormDriver.ClickAnsweringDialogs(panel, "btnOCClose");

            var grid = FormDriver.Find<DataGridView>(form, "dgvSchedule");
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("京C55555", grid.Rows[0].Cells["colSCarCode"].Value);
            var booking = CusConsumptionBLLBase.Get_CusConsumptionAll().Single();
            // The saved booking has CusConType 2, and it must still be 2 after it is edited below.
            Assert.Equal(2, booking.CusConType);

            // Clicking the operate cell of row 0 reopens the booking in the panel with its one
            // stored service line.
            FormDriver.SelectAndClickCell(grid, "colSOperat", 0);
            panel = Panel(form);
            Assert.Equal(1, FormDriver.Find<DataGridView>(panel, "dgvOCOrderDetailForServer").Rows.Count);
            Tick(FormDriver.Find<DataGridView>(panel, "dgvOCSServerItem"), "colOCSItemChecked", 2);
            FormDriver.ClickAnsweringDialogs(panel, "btnOCSAdd");
            FormDriver.ClickAnsweringDialogs(panel, "btnOCSave");
            FormDriver.ClickAnsweringDialogs(panel, "btnOCClose");
            booking = CusConsumptionBLLBase.Get_CusConsumptionAll().Single();
            // After service row 2 is added and the booking saved again, the same single order
            // totals 110 and has two service detail rows.
            Assert.Equal(110m, booking.CusConTal);
            Assert.Equal(2, booking.CusConType);
            Assert.Equal(2, ConDetilsServBLLBase.Get_ConDetilsServAll().Count);
        }

        [Fact]
        public void OrderHistoryFiltersPagesAndOpensAnOrder()
        {
            // Twelve orders for one customer. Order i is created i minutes ago, so LTD1 is the
            // newest. Every fourth order (4, 8 and 12) is paid, and only LTD1 carries service 3.
            int customer = CustomerUserBLLBase.Create_CustomerUserInsert(new CustomerUserEntity { Username = "李四", UserCode = "SH000100000009" });
            for (int i = 1; i <= 12; i++)
            {
                int id = CusConsumptionBLLBase.Create_CusConsumptionInsert(new CusConsumptionEntity
                {
                    CusConCode = "LTD" + i, CusConIsMember = customer, CusConTal = i, CusConPrice = i, CusConIsPay = i % 4 == 0 ? 1 : 0,
                    CreatDate = DateTime.Now.AddMinutes(-i), ProRate = 100, SerRate = 100
                });
                ConDetilsServBLLBase.Create_ConDetilsServInsert(new ConDetilsServEntity { CusConsumptionId = id, ShopServId = i == 1 ? 3 : 1, ConDetilsNum = 1 });
            }
            var form = Open<ConsumptionLogForm>("消费记录");
            var grid = FormDriver.Find<DataGridView>(form, "dgvCHConsumption");
            // At ten rows per page, 12 orders make two pages, and the next-page button shows the
            // remaining 2.
            Assert.Equal(10, grid.Rows.Count);
            Assert.Equal("一共：2 页", FormDriver.Find<Label>(form, "lblCHConsumptionPageCount").Text);
            FormDriver.ClickAnsweringDialogs(form, "btnCHF");
            Assert.Equal(2, grid.Rows.Count);

            FormDriver.Find<RadioButton>(form, "radCHStateYes").Checked = true;
            FormDriver.ClickAnsweringDialogs(form, "btnCHConsumptionSelect");
            // The paid filter returns LTD4, LTD8 and LTD12.
            Assert.Equal(3, grid.Rows.Count);
            FormDriver.Find<RadioButton>(form, "radCHStateAll").Checked = true;
            // With the state filter set back to all, choosing service 3 narrows the list to LTD1.
            FormDriver.Find<ComboBox>(form, "cboCHServer").SelectedValue = 3;
            FormDriver.ClickAnsweringDialogs(form, "btnCHConsumptionSelect");
            Assert.Equal("LTD1", grid.Rows.Cast<DataGridViewRow>().Single().Cells["colCLSaleCode"].Value);

            // Opening that row shows the customer's name and its one service line in the panel.
            FormDriver.SelectAndClickCell(grid, "colCLOperat", 0);
            var panel = Panel(form);
            Assert.Equal("客户：李四", FormDriver.Find<Label>(panel, "lblOCName").Text);
            Assert.Equal(1, FormDriver.Find<DataGridView>(panel, "dgvOCOrderDetailForServer").Rows.Count);
        }

        [Fact]
        public void OrderHistoryExportsToAnXlsFile()
        {
            int customer = CustomerUserBLLBase.Create_CustomerUserInsert(new CustomerUserEntity { Username = "王五", UserCode = "SH000100000008" });
            // LTD9 has service 3 and LTD8 has none, so filtering on service 3 should keep only the
            // 80 bill.
            int withService = CusConsumptionBLLBase.Create_CusConsumptionInsert(new CusConsumptionEntity { CusConCode = "LTD9", CusConIsMember = customer, CusConTal = 80, CusConPrice = 80, CreatDate = DateTime.Now });
            ConDetilsServBLLBase.Create_ConDetilsServInsert(new ConDetilsServEntity { CusConsumptionId = withService, ShopServId = 3, ConDetilsNum = 1 });
            CusConsumptionBLLBase.Create_CusConsumptionInsert(new CusConsumptionEntity { CusConCode = "LTD8", CusConIsMember = customer, CusConTal = 50, CusConPrice = 50, CreatDate = DateTime.Now });
            var form = Open<ConsumptionLogForm>("消费记录");
            FormDriver.Find<ComboBox>(form, "cboCHServer").SelectedValue = 3;   // 包含服务 更换机油
            string file = Path.Combine(Path.GetTempPath(), "export-" + Guid.NewGuid().ToString("N") + ".xls");
            // The report button is clicked inside SavingAs, with file as the path to save to.
            FormDriver.SavingAs(file, () => FormDriver.Find<Button>(form, "btnSalesReport").PerformClick());
            var head = File.ReadAllBytes(file).Take(4).ToArray();
            Assert.Equal(new byte[] { 0xD0, 0xCF, 0x11, 0xE0 }, head);   // an OLE2 (.xls) workbook
            var sheet = ScreenlessClassTests.Sheet(file);
            int paid = sheet[0].Split('|').ToList().IndexOf("实收金额");
            // Empty cells in the paid column are skipped, so only the filtered bill's 80 remains.
            Assert.Equal(new[] { "80" }, sheet.Skip(1).Select(r => r.Split('|')[paid]).Where(v => v != ""));   // the bill with that service only
            File.Delete(file);
        }
    }
}
