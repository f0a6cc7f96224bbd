/*
 * Exercises the customer management form and the Excel customer import in the same
 * FormTest/FormDriver style. Test data is written through UserManage.SaveUser or the BLL insert
 * calls, then the UserForm is opened, its query boxes and grid buttons are driven, and the names
 * in dgvUser are checked along with the stored rows. Adding, editing and recharging open a
 * UserEditForm that becomes MainWindow.CurrentForm. Editor pumps messages and asserts that swap,
 * and saving or cancelling swaps back to UserForm. Workbook writes an .xlsx with NPOI for the
 * import tests and the DataTools reader test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Common;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm;
using NPOI.XSSF.UserModel;
using Xunit;

namespace AlmeRio.Tests
{
    /// <summary>
    /// The assertions that expect an empty list or a single row rely on the customer tables being
    /// empty when each test starts.
    /// </summary>
    public class CustomerTests : FormTest
    {
        private UserForm OpenCustomers()
        {
            return Open<UserForm>("客户管理");
        }

        /// <summary>A customer with a car (brand 大众, series 1 帕萨特 or 2 朗逸, type 20001 轿车 / 20002 SUV) made as the editor does.</summary>
        private static int Customer(string name, string mobile, string plate, int seriesId = 1, int carType = 20001)
        {
            // A null plate saves a customer with no car. Series 3 is paired with brand 丰田 and
            // every other series with 大众.
            var user = new CustomerUserEntity { Username = name, Mobile = mobile };
            var car = plate == null ? null : new CustomerCarEntity { CusCarCode = plate, CusCarBrand = seriesId == 3 ? "丰田" : "大众", CarSeriesId = seriesId, CusCarType = carType };
            // The user is saved through UserManage.SaveUser, and the id it assigns to the user
            // object is returned.
            new ShopForm.UserManage.UserManage().SaveUser(user, car);
            return user.UserId;
        }

        private static string[] Names(UserForm form)
        {
            var grid = FormDriver.Find<DataGridView>(form, "dgvUser");
            // Reads the UsernameUser cell of each row in display order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UsernameUser"].Value)).ToArray();
        }

        private static void Query(UserForm form)
        {
            // A plain PerformClick, with no dialog handling, because a query raises none in these
            // tests.
            FormDriver.Find<Button>(form, "btnUserQuery").PerformClick();
        }

        [Fact]
        public void SearchesByNameMobilePlateBrandSeriesAndCarType()
        {
            Customer("张三", "13811112222", "京A11111", 1, 20001);
            Customer("李四", "13933334444", "京B22222", 2, 20002);
            Customer("王五", "13755556666", "沪C33333", 3, 20001);
            Customer("赵六", "13600000000", null);
            var form = OpenCustomers();
            // Without filters the list is newest first, so the customer created last leads.
            Assert.Equal(new[] { "赵六", "王五", "李四", "张三" }, Names(form));

            // The name filter matches part of a name: 李 finds 李四.
            FormDriver.Find<TextBox>(form, "txtUserName").Text = "李";
            Query(form);
            Assert.Equal(new[] { "李四" }, Names(form));
            FormDriver.Find<TextBox>(form, "txtUserName").Text = "";
            // The mobile filter 1375 finds only 王五.
            FormDriver.Find<TextBox>(form, "txtUserTelQuery").Text = "1375";
            Query(form);
            Assert.Equal(new[] { "王五" }, Names(form));
            FormDriver.Find<TextBox>(form, "txtUserTelQuery").Text = "";

            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltCarCodeQuery"), "京A11111");
            Query(form);
            Assert.Equal(new[] { "张三" }, Names(form));
            // ListText's Clear method is invoked through reflection to reset the plate filter
            // before the next query.
            FormDriver.Find<Control>(form, "ltCarCodeQuery").GetType().GetMethod("Clear").Invoke(FormDriver.Find<Control>(form, "ltCarCodeQuery"), null);

            // Brand 大众 matches the series 1 and series 2 customers but not the 丰田 one. The series
            // box then lists that brand's series after a placeholder entry.
            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltCarBrandQuery"), "大众");
            Query(form);
            Assert.Equal(new[] { "李四", "张三" }, Names(form));
            var series = FormDriver.Find<ComboBox>(form, "cboSeriesQuery");
            Assert.Equal(new[] { "--请选择--", "帕萨特", "朗逸" }, series.Items.Cast<DataRowView>().Select(r => r["CusCarEssentialVersion"].ToString()));
            series.SelectedIndex = 2;
            Query(form);
            Assert.Equal(new[] { "李四" }, Names(form));
            series.SelectedIndex = 0;

            // Car type index 1 keeps only the sedan owner with brand 大众 still selected, which is
            // 张三.
            FormDriver.Find<ComboBox>(form, "cboCarTypeQuery").SelectedIndex = 1; // 轿车
            Query(form);
            Assert.Equal(new[] { "张三" }, Names(form));
        }

        [Fact]
        public void PagesTwentyCustomersAtATime()
        {
            // Twenty-five customers without cars. The list shows 20 per page, newest first, page
            // two shows the remaining five, and clicking next on the last page stays there.
            for (int i = 1; i <= 25; i++) Customer("客户" + i, "", null);
            var form = OpenCustomers();
            Assert.Equal(20, Names(form).Length);
            Assert.Equal("客户25", Names(form)[0]);
            FormDriver.Find<Button>(form, "btnUserNext").PerformClick();
            Assert.Equal(new[] { "客户5", "客户4", "客户3", "客户2", "客户1" }, Names(form));
            FormDriver.Find<Button>(form, "btnUserNext").PerformClick();
            Assert.Equal(5, Names(form).Length);
            // btnUserLast brings back the page that starts with 客户25.
            FormDriver.Find<Button>(form, "btnUserLast").PerformClick();
            Assert.Equal("客户25", Names(form)[0]);
        }

        [Fact]
        public void ClickedCustomerShowsCarsCardAndPrepaidServices()
        {
            Customer("张三", "13811112222", "京A11111", 2, 20002);
            int id = Customer("李四", "", "京B22222");
            // The card has a balance of 12.5 and a prepaid service 2 with 7 uses left. 李四 is the
            // newest customer, so the list opens with that row's card shown.
            var card = new CusMembershipEntity { UserId = id, CusMemberCode = "V000009", CusMemberBal = 12.5m, State = 1 };
            CusMembershipBLLBase.Create_CusMembershipInsert(card);
            CusMembeServBLLBase.Create_CusMembeServInsert(new CusMembeServEntity { CusMemberId = card.CusMemberId, ShopServId = 2, MembeServTale = 10, MembeServCount = 7, State = 1 });
            var form = OpenCustomers();
            // The balance is shown with two decimals, so 12.5 reads as 12.50.
            Assert.Equal("会员卡号：V000009    会员余额：12.50", FormDriver.Find<Label>(form, "lblVipInfo").Text);
            var services = FormDriver.Find<DataGridView>(form, "dgvUserVip");
            Assert.Equal("洗车美容", services.Rows[0].Cells["UserSerType"].Value);
            Assert.Equal("精致洗车", services.Rows[0].Cells["ShopServNameUser"].Value);
            Assert.Equal(7L, Convert.ToInt64(services.Rows[0].Cells["MembeServCountUser"].Value));

            // Clicking row 1 (张三, who has no card) clears the card label and the services grid,
            // and shows that car's series 2 and SUV type.
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "UsernameUser", 1);
            Assert.Equal("", FormDriver.Find<Label>(form, "lblVipInfo").Text);
            Assert.Equal(0, FormDriver.Find<DataGridView>(form, "dgvUserVip").Rows.Count);
            var car = FormDriver.Find<DataGridView>(form, "dgvUserCar").Rows[0];
            Assert.Equal("京A11111", car.Cells["CusCarCodeUser"].Value);
            Assert.Equal("朗逸", car.Cells["CusCarVersionUser"].Value);
            Assert.Equal("SUV", car.Cells["CusCarTypeUser"].Value);
        }

        private UserEditForm Editor()
        {
            // Pumps messages first so that the pending switch to the editor has taken place.
            FormDriver.Pump();
            return Assert.IsType<UserEditForm>(MainWindow.CurrentForm);
        }

        [Fact]
        public void AddsACustomerWithACar()
        {
            var form = OpenCustomers();
            FormDriver.Find<Button>(form, "btnNewUser").PerformClick();
            var editor = Editor();
            FormDriver.Find<TextBox>(editor, "txtUEName").Text = "新客户";
            FormDriver.Find<TextBox>(editor, "txtUEMobile").Text = "13900001111";
            FormDriver.Find<TextBox>(editor, "txtUECarCode").Text = "京N12345";
            FormDriver.Find<ComboBox>(editor, "cboUEBrand").Text = "丰田";
            FormDriver.Find<ComboBox>(editor, "cboUESeries").SelectedIndex = 0;
            FormDriver.Find<ComboBox>(editor, "cboUECarType").SelectedIndex = 3; // MPV
            var said = FormDriver.ClickAnsweringDialogs(editor, "btnUESave");
            Assert.Contains(said, t => t.Contains("保存成功"));
            FormDriver.Pump();

            form = Assert.IsType<UserForm>(MainWindow.CurrentForm);
            Assert.Equal(new[] { "新客户" }, Names(form));
            var car = FormDriver.Find<DataGridView>(form, "dgvUserCar").Rows[0];
            Assert.Equal("京N12345", car.Cells["CusCarCodeUser"].Value);
            Assert.Equal("卡罗拉", car.Cells["CusCarVersionUser"].Value);
            Assert.Equal("MPV", car.Cells["CusCarTypeUser"].Value);
            var user = CustomerUserBLLBase.Get_CustomerUserAll().Single();
            // The first customer added gets SH0001U000001. Its last eight characters are passed to
            // SyncUserForUserCode, which has to return true.
            Assert.Equal("SH0001U000001", user.UserCode);
            Assert.True(new ShopForm.SystemSetting.SyncUser().SyncUserForUserCode(user.UserCode.Substring(user.UserCode.Length - 8)));
        }

        [Fact]
        public void AddWithoutPlateIsRefusedAndCancelReturnsToTheList()
        {
            var form = OpenCustomers();
            FormDriver.Find<Button>(form, "btnNewUser").PerformClick();
            var editor = Editor();
            FormDriver.Find<TextBox>(editor, "txtUEName").Text = "无车";
            // A save without a plate is refused and the editor stays the current form.
            var said = FormDriver.ClickAnsweringDialogs(editor, "btnUESave");
            Assert.Contains(said, t => t.Contains("车牌号不能为空"));
            Assert.Same(editor, MainWindow.CurrentForm);
            // Cancelling returns to an empty list, and no customer has been written.
            FormDriver.Find<Button>(editor, "btnUECancel").PerformClick();
            FormDriver.Pump();
            Assert.Empty(Names(Assert.IsType<UserForm>(MainWindow.CurrentForm)));
            Assert.Empty(CustomerUserBLLBase.Get_CustomerUserAll());
        }

        [Fact]
        public void EditsACustomerAndItsCar()
        {
            Customer("张三", "13811112222", "京A11111", 1, 20001);
            var form = OpenCustomers();
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "Button", 0);
            var editor = Editor();
            Assert.Equal("京A11111", FormDriver.Find<TextBox>(editor, "txtUECarCode").Text);
            Assert.Equal("帕萨特", FormDriver.Find<ComboBox>(editor, "cboUESeries").Text);
            Assert.Equal("轿车", FormDriver.Find<ComboBox>(editor, "cboUECarType").Text);
            FormDriver.Find<TextBox>(editor, "txtUEName").Text = "张三丰";
            FormDriver.Find<TextBox>(editor, "txtUECarCode").Text = "京A99999";
            FormDriver.Find<ComboBox>(editor, "cboUESeries").SelectedIndex = 1;
            FormDriver.ClickAnsweringDialogs(editor, "btnUESave");
            FormDriver.Pump();

            form = Assert.IsType<UserForm>(MainWindow.CurrentForm);
            Assert.Equal(new[] { "张三丰" }, Names(form));
            var car = FormDriver.Find<DataGridView>(form, "dgvUserCar").Rows[0];
            Assert.Equal("京A99999", car.Cells["CusCarCodeUser"].Value);
            Assert.Equal("朗逸", car.Cells["CusCarVersionUser"].Value);
            // Changing the plate and the series updates the same car row instead of adding a
            // second one.
            Assert.Single(CustomerCarBLLBase.Get_CustomerCarAll());

            // a brand and series the editor's lists lack (as the Excel import stores them) stay when only the mobile changes
            var user = new CustomerUserEntity { Username = "李四" };
            new ShopForm.UserManage.UserManage().SaveUser(user, new CustomerCarEntity { CusCarCode = "京B22222", CusCarBrand = "宝马", CusCarVersion = "X5", CarSeriesId = -1 });
            form = OpenCustomers();
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "Button", 0);
            editor = Editor();
            FormDriver.Find<TextBox>(editor, "txtUEMobile").Text = "13900000000";
            Assert.Contains("保存成功！", FormDriver.ClickAnsweringDialogs(editor, "btnUESave").Single());
            // Reads back this user's one car. The brand and version stay as stored, while the
            // mobile change is saved.
            var kept = CustomerCarBLLBase.Get_CustomerCarMany("UserId = " + user.UserId, "CusCarId", 1).Single();
            Assert.Equal(new[] { "宝马", "X5", "13900000000" }, new[] { kept.CusCarBrand, kept.CusCarVersion, CustomerUserBLLBase.Get_CustomerUserEntity(user.UserId).Mobile });
        }

        [Fact]
        public void RechargeOpensACardOnceAndAddsToItsBalance()
        {
            int id = Customer("张三", "", "京A11111");
            var form = OpenCustomers();
            // Two recharges through the grid's RechargeButton: the first opens card V000001 with
            // 300 and the second adds 50.5, for 350.50 in all.
            for (int i = 0; i < 2; i++)
            {
                FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "RechargeButton", 0);
                var editor = Editor();
                FormDriver.Find<TextBox>(editor, "txtUEAmount").Text = i == 0 ? "300" : "50.5";
                FormDriver.ClickAnsweringDialogs(editor, "btnUESave");
                FormDriver.Pump();
                form = Assert.IsType<UserForm>(MainWindow.CurrentForm);
            }
            Assert.Equal("会员卡号：V000001    会员余额：350.50", FormDriver.Find<Label>(form, "lblVipInfo").Text);
            var card = CusMembershipBLLBase.Get_CusMembershipAll().Single();
            // Recharging also sets the customer's Usertype to 1.
            Assert.Equal(1, CustomerUserBLLBase.Get_CustomerUserEntity(id).Usertype);
            var recharges = MemberShipRechargeBLLBase.Get_MemberShipRechargeAll();
            Assert.Equal(new[] { 300m, 50.5m }, recharges.Select(r => r.MemRechargeValue));
            // Each recharge row points at the single card, and its PayPrice equals its value.
            Assert.All(recharges, r => { Assert.Equal(card.CusMemberId, r.CusMemberId); Assert.Equal(r.MemRechargeValue, r.PayPrice); });
        }

        [Fact]
        public void RechargeRefusesAnAmountThatIsNotPositive()
        {
            Customer("张三", "", "京A11111");
            var form = OpenCustomers();
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "RechargeButton", 0);
            var editor = Editor();
            // A negative amount is refused and no recharge row is stored.
            FormDriver.Find<TextBox>(editor, "txtUEAmount").Text = "-5";
            var said = FormDriver.ClickAnsweringDialogs(editor, "btnUESave");
            Assert.Contains(said, t => t.Contains("请输入正确的充值金额"));
            Assert.Empty(MemberShipRechargeBLLBase.Get_MemberShipRechargeAll());
        }

        [Fact]
        public void DeleteTakesTheCustomerOffTheList()
        {
            Customer("张三", "", "京A11111");
            int id = Customer("李四", "", "京B22222");
            var form = OpenCustomers();
            // The delete button asks for confirmation and the dialog is answered Yes.
            var said = FormDriver.AnsweringDialogs(() => FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "DelButton", 0), DialogResult.Yes);
            Assert.Contains(said, t => t.Contains("操作成功"));
            Assert.Equal(new[] { "张三" }, Names(form));
            // The customer leaves the list but its row remains, with UserState 0.
            Assert.Equal(0, CustomerUserBLLBase.Get_CustomerUserEntity(id).UserState);
        }

        /// <summary>
        /// Each string array becomes one row, starting at row 0. A null entry leaves that cell
        /// uncreated.
        /// </summary>
        private static string Workbook(params string[][] rows)
        {
            string path = Path.Combine(Path.GetTempPath(), "customers-" + Guid.NewGuid().ToString("N") + ".xlsx");
            var book = new XSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    if (rows[r][c] != null) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            // The workbook is written to a fresh temp .xlsx, and the path is returned for the
            // readers.
            using (var fs = File.Create(path)) book.Write(fs);
            return path;
        }

        [Fact]
        public void ImportsCustomersFromAnExcelFile()
        {
            string path = Workbook(
                new[] { "客户名称", "手机号码", "地址", "车牌号", "车辆品牌", "车系", "车辆类型" },
                new[] { "导入甲", "13712345678", "长安街1号", "京X00001", "大众", "朗逸", "SUV" },
                new[] { null, null, null, "京X00002", null, null, null });
            // The second data row has only a plate, and the import names that customer after it,
            // as plate + 车主.
            new ShopForm.UserManage.UserManage().ImportMExcel(path);
            var form = OpenCustomers();
            // The list is newest first, so the plate-only row comes before 导入甲.
            Assert.Equal(new[] { "京X00002车主", "导入甲" }, Names(form));
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvUser"), "UsernameUser", 1);
            var car = FormDriver.Find<DataGridView>(form, "dgvUserCar").Rows[0];
            Assert.Equal("朗逸", car.Cells["CusCarVersionUser"].Value);
            Assert.Equal("SUV", car.Cells["CusCarTypeUser"].Value);
            Assert.Equal("13712345678", CustomerUserBLLBase.Get_CustomerUserMany("Username = '导入甲'", "", 0).Single().Mobile);
        }

        [Fact]
        public void ExcelReadersTakeColumnsFromTheHeaderRowAndRejectAFileWithoutTheColumns()
        {
            string path = Workbook(new[] { "编号", "名称" }, new[] { "7", null });
            // ExcelToDS names the table table1, takes the column names from the header row and
            // reads the uncreated cell as DBNull.
            DataTable t = DataTools.ExcelToDS(path).Tables[0];
            Assert.Equal("table1", t.TableName);
            Assert.Equal(new[] { "编号", "名称" }, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("7", t.Rows[0]["编号"]);
            Assert.Equal(DBNull.Value, t.Rows[0]["名称"]);
            // ReadExcel throws ApplicationException for a sheet name that is not in the file.
            // ImportMExcel throws on a file without its expected columns and stores no customer.
            Assert.Throws<ApplicationException>(() => DataTools.ReadExcel(path, "没有的表"));
            Assert.ThrowsAny<Exception>(() => new ShopForm.UserManage.UserManage().ImportMExcel(path));
            Assert.Empty(CustomerUserBLLBase.Get_CustomerUserAll());
        }
    }
}
