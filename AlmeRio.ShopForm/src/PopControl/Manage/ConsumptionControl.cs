/*
 * Builds, saves and settles one customer's consumption order on a host ConsumptionManageControl,
 * which holds the customer, car and member ids that this control reads and updates.
 * FillConsumptionInfoById (or DataInitialize for the header alone) fills the customer header,
 * reloads the pick lists of services, part classes, meals and payment ways, and loads a stored
 * order when one exists. Picked rows are copied into three in-memory DataTables of service, part
 * and meal lines bound to the detail grids, and Recalculate derives the gross total, the
 * discounted amount due and the default amount received after every change. SaveOrder writes the
 * order header and rewrites its detail rows; save stores it unsettled, while pay stores it settled
 * and can debit the member card with a matching negative recharge row. LoadRecords fills the
 * history grids for the current customer and date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
namespace AlmeRio.ShopForm.PopControl.Manage
{
    /// <summary>
    /// 消费界面
    /// </summary>
    public partial class ConsumptionControl : UserControl
    {
        #region  constructor =============================================
        /// <summary>
        /// The host passed in is kept as ConsumptionManage; LoadOrder, SaveOrder and the pay
        /// handler read and write its ids without a null check, so a null host only works for
        /// LoadRecords.
        /// </summary>
        public ConsumptionControl(ConsumptionManageControl consumptionManageControl)
        {
            // The designer controls must exist before the grid, combo box and date settings below
            // are applied.
            this.InitializeComponent();
            // Double buffering cuts flicker when the group boxes and panels are shown and hidden.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // UpdateStyles applies the style flags just set.
            this.UpdateStyles();
            // The wheel handler scrolls the inner panel pnlOCConsumption rather than the control
            // itself.
            this.MouseWheel += new MouseEventHandler(this.FormSample_MouseWheel);
            this.ConsumptionManage = consumptionManageControl;
            //添加dataGridView自动生成列设为false
            dgvOCOrderDetailForServer.AutoGenerateColumns = false;
            // With auto generation off, a bound data source fills only the columns defined in the
            // designer.
            dgvOCPProductClass.AutoGenerateColumns = false;
            dgvOCOrderDetailForProduct.AutoGenerateColumns = false;
            dgvOCOrderDetailForMeal.AutoGenerateColumns = false;
            dgvOCRechargeRecord.AutoGenerateColumns = false;
            dgvOCMMeal.AutoGenerateColumns = false;
            //设置消费记录表格展示条数
            cboOCServerPageSize.SelectedIndex = 1;
            //设置消费操作记录时间控件
            this.dtpOCMBTime.Value = new DateTime(2013, 7, 1, 0, 0, 0);
            // The end time is set to 23:59:59 today, so records from the whole of the current day
            // fall inside the range.
            this.dtpOCMETime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }
        #endregion
        #region private methods ==================================

        /// <summary>
        /// 判断输入值是否为整数
        /// </summary>  
        private void IntValidation(object sender, KeyPressEventArgs e)
        {
            // Keys are rejected by default and only the digits and backspace are let through
            // below, the same rule as the cell filter.
            e.Handled = true;
            // Character codes 48 to 57 are '0' through '9'. Both checks run, and either one can
            // clear Handled.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }
            // Code 8 is backspace, let through so digits can be deleted.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        #endregion
        #region events ==============================================
        //事件编辑控件
        private void dgvOCOrderDetailForProduct_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Only text box editors get the digit filter; check box or combo editors leave the
            // handler at once.
            if (e.Control is DataGridViewTextBoxEditingControl == false)
                return;
            // The current editor is kept in the dgvTxt field.
            dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
            //编辑框输入控制
            dgvTxt.SelectAll();
            // Any text box cell in this grid gets the digits-only filter, not only quantity cells.
            // The editing control may be reused between edits, so this line can run more than once
            // for the same control.
            dgvTxt.KeyPress += this.Cells_KeyPress;
        }
        /// <summary>
        /// 单元格数量输入限制
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true makes the text box drop the key; it starts true so only the
            // cases below let a key through.
            e.Handled = true;
            // Only the ASCII codes for '0' to '9' pass. Minus, decimal point and every other typed
            // character are swallowed.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }
            // Backspace (8) must also pass, or typed digits could not be deleted.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlOCConsumption_Click(object sender, EventArgs e)
        {
            // Focus moves to the panel and is taken from whichever text box or grid held it.
            this.pnlOCConsumption.Focus();
        }
        /// <summary>
        /// 客户资料点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCustomerInfo_Click(object sender, EventArgs e)
        {
            // This guard keeps a repeat click on the open tab from changing the label heights
            // again; without it the heights would drift by one pixel per click.
            if (gboCustomerInfo.Visible)
            {
                return;
            }
            // The Fixed3D border marks the selected tab label and None marks the other.
            lblConsumptionLog.BorderStyle = BorderStyle.None;
            lblCustomerInfo.BorderStyle = BorderStyle.Fixed3D;
            // The selected tab label is kept one pixel taller than the other. Each +1 must stay
            // paired with a -1.
            lblConsumptionLog.Height -= 1;
            lblCustomerInfo.Height += 1;
            // Only one of the two group boxes is visible at a time, which the Visible guard at the
            // top relies on.
            gboConsumptionLog.Visible = false;
            gboCustomerInfo.Visible = true;
        }
        /// <summary>
        /// 消费记录点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionLog_Click(object sender, EventArgs e)
        {
            // Mirror of the customer info tab: same guard, same paired one-pixel height change,
            // opposite panel.
            if (gboConsumptionLog.Visible)
            {
                return;
            }
            lblConsumptionLog.BorderStyle = BorderStyle.Fixed3D;
            lblCustomerInfo.BorderStyle = BorderStyle.None;
            lblConsumptionLog.Height += 1;
            lblCustomerInfo.Height -= 1;
            gboConsumptionLog.Visible = true;
            gboCustomerInfo.Visible = false;
        }
        /// <summary>
        /// 实收点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionCost_Click(object sender, EventArgs e)
        {
            // The cost and discount labels act as a second pair of tabs over two panels, with the
            // same guard and one-pixel height rule.
            if (pnlConsumptionCost.Visible)
            {
                return;
            }
            lblConsumptionDiscount.BorderStyle = BorderStyle.None;
            lblConsumptionCost.BorderStyle = BorderStyle.Fixed3D;
            lblConsumptionDiscount.Height -= 1;
            lblConsumptionCost.Height += 1;
            pnlConsumptionDiscount.Visible = false;
            pnlConsumptionCost.Visible = true;
        }
        /// <summary>
        /// 折扣点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionDiscount_Click(object sender, EventArgs e)
        {
            // Mirror of the cost tab, switching to the discount panel.
            if (pnlConsumptionDiscount.Visible)
            {
                return;
            }
            lblConsumptionCost.BorderStyle = BorderStyle.None;
            lblConsumptionDiscount.BorderStyle = BorderStyle.Fixed3D;
            lblConsumptionCost.Height -= 1;
            lblConsumptionDiscount.Height += 1;
            pnlConsumptionCost.Visible = false;
            pnlConsumptionDiscount.Visible = true;
        }
        /// <summary>
        /// 点击菜品类选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCPProductClass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from CurrentRow, not e.RowIndex, so a click on any cell of a row
            // toggles that row's check.
            if (e.RowIndex < 0 || this.dgvOCPProductClass.CurrentRow == null || this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"] == null) return;
            object value = this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"].Value;
            // An unset check cell can hold DBNull, which Convert.ToBoolean cannot read, so it is
            // taken as false. A null value also converts to false, so the first click always
            // checks the row.
            this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        /// <summary>
        /// 点击套餐列表选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCMMeal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle as the part class grid, for the meal grid's check column;
            // btnOCMAdd_Click copies the rows checked here.
            if (e.RowIndex < 0 || this.dgvOCMMeal.CurrentRow == null || this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"] == null) return;
            object value = this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"].Value;
            this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        /// <summary>
        /// 点击服务列表选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCSServerItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Same toggle for the service grid; rows checked here are the ones btnOCSAdd_Click
            // copies into the service lines.
            if (e.RowIndex < 0 || this.dgvOCSServerItem.CurrentRow == null || this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"] == null) return;
            object value = this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"].Value;
            this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        #endregion
        #region billing ==============================================
        /// <summary>
        /// 开单上下文: the ids shared with the host form
        /// </summary>
        public ConsumptionManageControl ConsumptionManage { get; set; }

        /// <summary>
        /// Set each time a text box editor opens in the part line grid.
        /// </summary>
        private DataGridViewTextBoxEditingControl dgvTxt;
        /// <summary>the order shown; null for a new one</summary>
        private CusConsumptionEntity _order;
        /// <summary>
        /// -1 means no car. DataInitialize and LoadOrder set it, InitializeCarAndSerInfo resets it,
        /// and SaveOrder stores it on the order as CusCarId.
        /// </summary>
        private int _carId = -1;
        /// <summary>
        /// Service lines carry both a service id and an item id. All three line tables share the
        /// Name, Price, Num and Tal columns, so Recalculate, SaveOrder and printing read them
        /// alike.
        /// </summary>
        private readonly DataTable _serverLines = NewLines("ShopServId", "ShopItemId");
        private readonly DataTable _productLines = NewLines("ProductId");
        private readonly DataTable _mealLines = NewLines("MealId");

        /// <summary>
        /// Builds an empty line table: the given id columns as int first, then Name, Price
        /// (decimal), Num (int) and Tal (decimal). Rows.Add calls elsewhere pass values by
        /// position, so they must follow this order; NewLines("ProductId") gives ProductId, Name,
        /// Price, Num, Tal.
        /// </summary>
        private static DataTable NewLines(params string[] ids)
        {
            var table = new DataTable();
            foreach (var id in ids) table.Columns.Add(id, typeof(int));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Num", typeof(int));
            table.Columns.Add("Tal", typeof(decimal));
            return table;
        }

        /// <summary>
        /// 客户信息: the header and the discounts (percent, "100" = none) for a new order
        /// </summary>
        public void DataInitialize(bool b, string customerName, string cusType, string tel, string address, string memberCode, decimal memberBal,
            string proDiscount, string serDiscount, int carId, bool isMember)
        {
            // Only the car id is kept here; the customer and member ids stay on the host.
            _carId = carId;
            // The car is looked up only for a positive id; otherwise the plate label shows an
            // empty value.
            var car = carId > 0 ? CustomerCarBLLBase.Get_CustomerCarEntity(carId) : null;
            ShowCustomer(customerName, cusType, tel, address, car == null ? "" : car.CusCarCode, memberCode, memberBal, isMember);
            // An empty discount shows as 100, which Percent and Recalculate treat as full price.
            txtOCProDiscount.Text = string.IsNullOrEmpty(proDiscount) ? "100" : proDiscount;
            txtOCSerDiscount.Text = string.IsNullOrEmpty(serDiscount) ? "100" : serDiscount;
        }

        /// <summary>
        /// Prefixes each value with its label text. Member pay can be ticked only for a member and
        /// is unticked on every call; LoadOrder sets it again afterwards from the stored order.
        /// </summary>
        private void ShowCustomer(string customerName, string cusType, string tel, string address, string carCode, string memberCode, decimal memberBal, bool isMember)
        {
            lblOCName.Text = "客户：" + customerName;
            lblOCCusType.Text = "类型：" + cusType;
            lblOCTel.Text = "电话：" + tel;
            lblOCAddress.Text = "地址：" + address;
            lblOCCarCode.Text = "车牌：" + carCode;
            lblOCMemberCode.Text = "会员卡号：" + memberCode;
            // The balance is shown with two decimals, so 50 shows as 50.00.
            lblOCMemberBal.Text = "会员余额：" + memberBal.ToString("0.00");
            chkOCMemberPay.Enabled = isMember;
            chkOCMemberPay.Checked = false;
        }

        /// <summary>
        /// 开单: id -1 starts an empty order; otherwise the order (or booking) with its customer and lines is loaded
        /// </summary>
        public void FillConsumptionInfoById(int id, bool b)
        {
            // The pick lists are queried again on every call, and the part grid is emptied until a
            // class is chosen.
            LoadPickLists();
            // ClearLines sets _order to null and rebinds the detail grids, so with id -1 nothing
            // of a previous order survives.
            ClearLines();
            // Both buttons are enabled first; LoadOrder disables them again for a settled order.
            btnOCSave.Enabled = true;
            btnOCPay.Enabled = true;
            if (id > 0)
            {
                // The order is fetched only for a positive id; if the lookup gives null, the
                // control carries on as a new order.
                _order = CusConsumptionBLLBase.Get_CusConsumptionEntity(id);
            }
            if (_order != null)
            {
                LoadOrder(_order);
            }
            // Recalculate puts the computed amount due into txtOCCost, so for a loaded order the
            // stored amount received is written over it on the next line.
            Recalculate();
            if (_order != null)
            {
                txtOCCost.Text = _order.CusConPrice.ToString("0.00");
            }
            // The records use ConsumptionManage.CustomerId, which LoadOrder has just set when an
            // order was loaded.
            LoadRecords();
        }

        /// <summary>
        /// CusConIsMember is used as the customer id here: it is passed to the customer lookup and
        /// the member query and stored on the host, so later saves and payments act for this
        /// customer.
        /// </summary>
        private void LoadOrder(CusConsumptionEntity order)
        {
            _carId = order.CusCarId;
            var car = CustomerCarBLLBase.Get_CustomerCarEntity(order.CusCarId);
            var customer = CustomerUserBLLBase.Get_CustomerUserEntity(order.CusConIsMember);
            var members = ConsumptionManage.GetMemberByCustomerId(order.CusConIsMember);
            // Only the first member card is used. With none, MemberId becomes -1 and the balance
            // 0, and member pay is disabled by ShowCustomer.
            var member = members.Count > 0 ? members[0] : null;
            ConsumptionManage.CustomerId = order.CusConIsMember;
            ConsumptionManage.CarId = order.CusCarId;
            ConsumptionManage.MemberId = member == null ? -1 : member.CusMemberId;
            ConsumptionManage.CusMemberBal = member == null ? 0 : member.CusMemberBal;
            // The type reads 会员 only when Usertype is 1, and 普通 otherwise, including when no
            // customer is found.
            ShowCustomer(customer == null ? "" : customer.Username, customer != null && customer.Usertype == 1 ? "会员" : "普通",
                customer == null ? "" : customer.Mobile, customer == null ? "" : customer.UserAdress, car == null ? "" : car.CusCarCode,
                member == null ? "" : member.CusMemberCode, ConsumptionManage.CusMemberBal, member != null);
            // The format 0.## drops trailing zeros, so 85.50 shows as 85.5 and 100 as 100.
            txtOCProDiscount.Text = order.ProRate.ToString("0.##");
            txtOCSerDiscount.Text = order.SerRate.ToString("0.##");
            chkOCMemberPay.Checked = order.IsUseMember == 1;
            // A zero payment leaves the combo box on whatever it already shows.
            if (order.Payment > 0) cboOCPayment.SelectedValue = order.Payment;
            // Detail rows are read back in insert order (by detail id). The left join keeps a line
            // whose service row is gone; its Name is then DBNull.
            foreach (DataRow row in AccessHelper.ExecuteDataSet("SELECT d.ShopServId, d.ShopItemId, s.ShopServName AS Name, d.ConDetilsPrice AS Price, d.ConDetilsNum AS Num, d.ConDetilsTal AS Tal " +
                "FROM ConDetilsServ d LEFT JOIN ShopServList s ON d.ShopServId = s.ShopServId WHERE d.CusConsumptionId = @p0 ORDER BY d.ConDetilsId", order.CusConsumptionId).Tables[0].Rows)
            {
                // Values go in the column order set by NewLines for the service table.
                _serverLines.Rows.Add(Convert.ToInt32(row["ShopServId"]), Convert.ToInt32(row["ShopItemId"]), row["Name"], row["Price"], row["Num"], row["Tal"]);
            }
            foreach (DataRow row in AccessHelper.ExecuteDataSet("SELECT d.ProductId, p.ProductName AS Name, d.ConDetilsPrice AS Price, d.ConDetilsNum AS Num, d.ConDetilsTal AS Tal " +
                "FROM ConDetils d LEFT JOIN ShopProduct p ON d.ProductId = p.ProductId WHERE d.CusConsumptionId = @p0 ORDER BY d.ConDetilsId", order.CusConsumptionId).Tables[0].Rows)
            {
                _productLines.Rows.Add(Convert.ToInt32(row["ProductId"]), row["Name"], row["Price"], row["Num"], row["Tal"]);
            }
            // Meal lines store no quantity, so Num is fixed at 1 here, and SaveOrder writes none
            // back for meals.
            foreach (DataRow row in AccessHelper.ExecuteDataSet("SELECT d.MealId, m.MealName AS Name, d.ConDetilsPrice AS Price, 1 AS Num, d.ConDetilsTal AS Tal " +
                "FROM ConDetilsMeal d LEFT JOIN ShopMealInfo m ON d.MealId = m.MealId WHERE d.CusConsumptionId = @p0 ORDER BY d.ConDetilsId", order.CusConsumptionId).Tables[0].Rows)
            {
                _mealLines.Rows.Add(Convert.ToInt32(row["MealId"]), row["Name"], row["Price"], row["Num"], row["Tal"]);
            }
            // a settled order is shown, not changed again
            btnOCSave.Enabled = order.CusConIsPay != 1;
            btnOCPay.Enabled = order.CusConIsPay != 1;
        }

        /// <summary>
        /// 打印控件: shows or hides the print button
        /// </summary>
        public void SetPrintControl(bool show)
        {
            btnOCPrint.Visible = show;
        }

        /// <summary>
        /// 清空车辆与所选服务: before a new order
        /// </summary>
        public void InitializeCarAndSerInfo()
        {
            // Clears the car and all lines but leaves the customer labels and discounts as they
            // are.
            _carId = -1;
            ClearLines();
            // With no lines, the totals, amount due and amount received all show 0.00.
            Recalculate();
        }

        private void ClearLines()
        {
            // Clearing _order makes the next SaveOrder insert a new header instead of updating
            // one.
            _order = null;
            // Clear drops rows but keeps the columns that NewLines defined.
            _serverLines.Clear();
            _productLines.Clear();
            _mealLines.Clear();
            // Rebinding shows the emptied tables; with auto generation off, only the designer
            // columns appear.
            dgvOCOrderDetailForServer.DataSource = _serverLines;
            dgvOCOrderDetailForProduct.DataSource = _productLines;
            dgvOCOrderDetailForMeal.DataSource = _mealLines;
        }

        /// <summary>services, part classes, meals and payment ways to pick from</summary>
        private void LoadPickLists()
        {
            // Only rows with State 1 are offered, each ordered by id.
            dgvOCSServerItem.DataSource = AccessHelper.ExecuteDataSet("SELECT ShopServId, ShopItemId, ShopServName, ShopServPrice FROM ShopServList WHERE State = 1 ORDER BY ShopServId").Tables[0];
            dgvOCPProductClass.DataSource = AccessHelper.ExecuteDataSet("SELECT ShopProClassId, ProductName FROM ShopProductClass WHERE State = 1 ORDER BY ShopProClassId").Tables[0];
            // The part grid stays empty until btnOCPSelect_Click loads parts for the checked
            // classes.
            dgvOCPProduct.DataSource = null;
            dgvOCMMeal.DataSource = AccessHelper.ExecuteDataSet("SELECT MealId, MealName, MealPrice FROM ShopMealInfo WHERE State = 1 ORDER BY MealId").Tables[0];
            // Payment ways are the dictionary rows matching the Pid and State condition.
            cboOCPayment.DataSource = DictionaryBLLBase.Get_DictionaryMany("Pid = 12000 AND State = 1", "ID", -1);
            // The ID value is what SaveOrder stores as order.Payment and LoadOrder selects again.
            cboOCPayment.ValueMember = "ID";
            cboOCPayment.DisplayMember = "DicName";
        }

        /// <summary>
        /// A row counts as checked only when its cell holds a boxed true; null or DBNull cells
        /// count as unchecked. ToList takes a snapshot, so callers can uncheck rows while looping.
        /// </summary>
        private static IEnumerable<DataGridViewRow> Checked(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[column].Value is bool && (bool)r.Cells[column].Value).ToList();
        }

        /// <summary>
        /// Text that does not parse, including an empty box, gives 100, meaning full price: "85"
        /// gives 85 and "abc" gives 100.
        /// </summary>
        private static decimal Percent(string text)
        {
            decimal value;
            return decimal.TryParse(text, out value) ? value : 100;
        }

        /// <summary>合计 and 应收 (services and parts at their discount, meals at their price); 实收 starts at 应收</summary>
        private void Recalculate()
        {
            // Each Tal is cast directly to decimal, so every line row needs a Tal value.
            decimal server = _serverLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]);
            decimal product = _productLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]);
            decimal meal = _mealLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]);
            // Services and parts are scaled by their percents and meals are added unchanged, then
            // rounded to two places. Example: services 200 at 90, parts 100 at 80 and a meal of 50
            // give 180 + 80 + 50 = 310, with a total of 350.
            decimal rate = Math.Round(server * Percent(txtOCSerDiscount.Text) / 100 + product * Percent(txtOCProDiscount.Text) / 100 + meal, 2);
            lblOCTotal.Text = "合计：" + (server + product + meal).ToString("0.00");
            lblOCRatePrice.Text = "应收：" + rate.ToString("0.00");
            // Any amount received typed earlier is replaced by the new amount due.
            txtOCCost.Text = rate.ToString("0.00");
        }

        /// <summary>
        /// Each checked service becomes a new line at quantity 1 with Tal equal to its price;
        /// adding the same service twice gives two lines.
        /// </summary>
        private void btnOCSAdd_Click(object sender, EventArgs e)
        {
            foreach (var row in Checked(dgvOCSServerItem, "colOCSItemChecked"))
            {
                var item = ((DataRowView)row.DataBoundItem).Row;
                decimal price = Convert.ToDecimal(item["ShopServPrice"]);
                _serverLines.Rows.Add(Convert.ToInt32(item["ShopServId"]), Convert.ToInt32(item["ShopItemId"]), item["ShopServName"], price, 1, price);
                // The check is cleared so a second click on Add does not copy the row again.
                row.Cells["colOCSItemChecked"].Value = false;
            }
            Recalculate();
        }

        /// <summary>parts of the checked classes (or of their sub classes)</summary>
        private void btnOCPSelect_Click(object sender, EventArgs e)
        {
            // Ids of the checked part classes, read from the bound row's ShopProClassId.
            var ids = Checked(dgvOCPProductClass, "colOCPCheck").Select(r => Convert.ToInt32(((DataRowView)r.DataBoundItem).Row["ShopProClassId"])).ToList();
            // With no class checked, the part grid is emptied and no query runs.
            if (ids.Count == 0)
            {
                dgvOCPProduct.DataSource = null;
                return;
            }
            // Ids 3 and 5 give "3,5", and parts match when either their MinTypeId or their
            // MaxTypeId is in that list.
            string list = string.Join(",", ids);
            dgvOCPProduct.DataSource = AccessHelper.ExecuteDataSet("SELECT ProductId, ProductName, ProductPrice FROM ShopClassProdView WHERE State = 1 AND (MinTypeId IN (" + list
                                                                   + ") OR MaxTypeId IN (" + list + ")) ORDER BY ProductId").Tables[0];
        }

        private void dgvOCPProduct_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Toggles the part row's check; btnOCPAdd_Click copies the rows checked here.
            if (e.RowIndex < 0 || this.dgvOCPProduct.CurrentRow == null) return;
            object value = this.dgvOCPProduct.CurrentRow.Cells["colOCPProductCheck"].Value;
            this.dgvOCPProduct.CurrentRow.Cells["colOCPProductCheck"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }

        /// <summary>
        /// Parts are added at quantity 1; their Num can then be edited in the part line grid, which
        /// recomputes Tal.
        /// </summary>
        private void btnOCPAdd_Click(object sender, EventArgs e)
        {
            foreach (var row in Checked(dgvOCPProduct, "colOCPProductCheck"))
            {
                var item = ((DataRowView)row.DataBoundItem).Row;
                decimal price = Convert.ToDecimal(item["ProductPrice"]);
                _productLines.Rows.Add(Convert.ToInt32(item["ProductId"]), item["ProductName"], price, 1, price);
                row.Cells["colOCPProductCheck"].Value = false;
            }
            Recalculate();
        }

        /// <summary>
        /// Meals are added at their price with quantity 1, and the discount percents never apply to
        /// them.
        /// </summary>
        private void btnOCMAdd_Click(object sender, EventArgs e)
        {
            foreach (var row in Checked(dgvOCMMeal, "colOCMCheck"))
            {
                var item = ((DataRowView)row.DataBoundItem).Row;
                decimal price = Convert.ToDecimal(item["MealPrice"]);
                _mealLines.Rows.Add(Convert.ToInt32(item["MealId"]), item["MealName"], price, 1, price);
                row.Cells["colOCMCheck"].Value = false;
            }
            Recalculate();
        }

        /// <summary>a part's quantity changed: its amount and the totals follow</summary>
        private void dgvOCOrderDetailForProduct_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is used as the DataTable row index, which matches while the grid shows
            // the table's rows in their own order; out-of-range rows are ignored.
            if (e.RowIndex < 0 || e.RowIndex >= _productLines.Rows.Count) return;
            var line = _productLines.Rows[e.RowIndex];
            // An emptied quantity falls back to 1, so the casts below have a value.
            if (line["Num"] == DBNull.Value) line["Num"] = 1;
            // Price 12.50 with quantity 3 gives a Tal of 37.50.
            line["Tal"] = (decimal)line["Price"] * (int)line["Num"];
            Recalculate();
        }

        /// <summary>
        /// A change to a discount text redoes the totals, which also resets the amount received to
        /// the new amount due.
        /// </summary>
        private void txtOCDiscount_TextChanged(object sender, EventArgs e)
        {
            Recalculate();
        }

        /// <summary>
        /// 保存消费单 with its lines; isPay 1 = settled
        /// </summary>
        private bool SaveOrder(int isPay)
        {
            // At least one line of any kind is required.
            if (_serverLines.Rows.Count + _productLines.Rows.Count + _mealLines.Rows.Count == 0)
            {
                MessageBox.Show("请选择消费项目！");
                return false;
            }
            decimal price;
            // A negative or non-numeric amount received is refused; zero is accepted.
            if (!decimal.TryParse(txtOCCost.Text.Trim(), out price) || price < 0)
            {
                MessageBox.Show("请输入正确的实收金额！");
                return false;
            }
            // The gross total is the sum of every line's Tal before any discount.
            decimal total = _serverLines.Rows.Cast<DataRow>().Concat(_productLines.Rows.Cast<DataRow>()).Concat(_mealLines.Rows.Cast<DataRow>()).Sum(r => (decimal)r["Tal"]);
            // A new header, with a code from SetCodeTable_BLLSub for this shop, is built only when
            // no order is loaded or saved yet.
            var order = _order ?? new CusConsumptionEntity
            {
                CusConCode = SetCodeTable_BLLSub.Get_NewCode(ShopParameter.ShopId, "LTD"),
                CusConType = ConsumptionManage.CusConType,
                CreatwUserId = ShopParameter.UserId,
                CreatDate = DateTime.Now,
                ShopId = ShopParameter.ShopId,
                State = 1
            };
            // The customer comes from the host and the car from _carId, so a loaded order takes
            // whatever the host holds now.
            order.CusConIsMember = ConsumptionManage.CustomerId;
            order.CusCarId = _carId;
            order.CusConTal = total;
            order.ProRate = Percent(txtOCProDiscount.Text);
            order.SerRate = Percent(txtOCSerDiscount.Text);
            // Same formula as Recalculate, using the percents stored on the order; this is the
            // amount due, not the amount received.
            order.RatePrice = Math.Round(_serverLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]) * order.SerRate / 100
                                         + _productLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]) * order.ProRate / 100
                                         + _mealLines.Rows.Cast<DataRow>().Sum(r => (decimal)r["Tal"]), 2);
            order.CusConPrice = price;
            // The discount is gross minus received, so 350 received as 300 stores 50; it is
            // negative when more than the total is received.
            order.CusConDiscount = total - price;
            order.IsUseMember = chkOCMemberPay.Checked ? 1 : 0;
            order.Payment = cboOCPayment.SelectedValue == null ? 0 : Convert.ToInt32(cboOCPayment.SelectedValue);
            order.CusConIsPay = isPay;
            // For a stored order, the header is updated and all three detail tables are emptied
            // for it, then rewritten below, so the stored lines match the grids.
            if (order.CusConsumptionId > 0)
            {
                CusConsumptionBLLBase.Create_CusConsumptionUpdate(order);
                foreach (var table in new[] { "ConDetilsServ", "ConDetils", "ConDetilsMeal" })
                {
                    AccessHelper.ExecuteNonQuery("DELETE FROM " + table + " WHERE CusConsumptionId = @p0", order.CusConsumptionId);
                }
            }
            else
            {
                // The detail inserts below read order.CusConsumptionId after this call.
                CusConsumptionBLLBase.Create_CusConsumptionInsert(order);
            }
            // The casts need non-null ids and quantities on every line.
            foreach (DataRow line in _serverLines.Rows)
            {
                ConDetilsServBLLBase.Create_ConDetilsServInsert(new ConDetilsServEntity
                {
                    CusConsumptionId = order.CusConsumptionId, ShopServId = (int)line["ShopServId"], ShopItemId = (int)line["ShopItemId"],
                    ConDetilsNum = (int)line["Num"], ConDetilsPrice = (decimal)line["Price"], ConDetilsTal = (decimal)line["Tal"], State = 1
                });
            }
            foreach (DataRow line in _productLines.Rows)
            {
                ConDetilsBLLBase.Create_ConDetilsInsert(new ConDetilsEntity
                {
                    CusConsumptionId = order.CusConsumptionId, ProductId = (int)line["ProductId"],
                    ConDetilsNum = (int)line["Num"], ConDetilsPrice = (decimal)line["Price"], ConDetilsTal = (decimal)line["Tal"], State = 1
                });
            }
            // Meal detail rows carry no quantity.
            foreach (DataRow line in _mealLines.Rows)
            {
                ConDetilsMealBLLBase.Create_ConDetilsMealInsert(new ConDetilsMealEntity
                {
                    CusConsumptionId = order.CusConsumptionId, MealId = (int)line["MealId"],
                    ConDetilsPrice = (decimal)line["Price"], ConDetilsTal = (decimal)line["Tal"], State = 1
                });
            }
            // Keeping the order makes the next save an update and gives printing and payment its
            // id and code.
            _order = order;
            // When CusConType is 2, the id goes to the host's SchId; for any other type it goes to
            // ConsumptionId.
            if (order.CusConType == 2)
            {
                ConsumptionManage.SchId = order.CusConsumptionId;
            }
            else
            {
                ConsumptionManage.ConsumptionId = order.CusConsumptionId;
            }
            return true;
        }

        /// <summary>
        /// Saves the order as unsettled (0) and refreshes the history grids.
        /// </summary>
        private void btnOCSave_Click(object sender, EventArgs e)
        {
            if (SaveOrder(0))
            {
                MessageBox.Show("保存成功！");
                LoadRecords();
            }
        }

        /// <summary>
        /// 结算: the order is saved as paid; paid by member card, the card's balance is charged
        /// </summary>
        private void btnOCPay_Click(object sender, EventArgs e)
        {
            // A failed parse leaves price at 0; SaveOrder then rejects the same text before
            // anything is stored.
            CusMembershipEntity member = null;
            decimal price;
            decimal.TryParse(txtOCCost.Text.Trim(), out price);
            if (chkOCMemberPay.Checked)
            {
                member = ConsumptionManage.MemberId > 0 ? CusMembershipBLLBase.Get_CusMembershipEntity(ConsumptionManage.MemberId) : null;
                if (member == null)
                {
                    MessageBox.Show("该客户没有会员卡！");
                    return;
                }
                // The balance is checked before saving, so with too little on the card the order
                // is not saved at all.
                if (member.CusMemberBal < price)
                {
                    MessageBox.Show("会员卡余额不足！");
                    return;
                }
            }
            // The order is saved as settled (1); if this fails, the card is not touched.
            if (!SaveOrder(1))
            {
                return;
            }
            string said = "结算成功！";
            if (member != null)
            {
                // The debit comes only after a successful save: a balance of 500 and a payment of
                // 120 leave 380.
                member.CusMemberBal -= price;
                member.UpdateTime = DateTime.Now;
                CusMembershipBLLBase.Create_CusMembershipUpdate(member);
                // The negative recharge row ties the debit to this order and shows up in the
                // recharge history.
                MemberShipRechargeBLLBase.Create_MemberShipRechargeInsert(new MemberShipRechargeEntity
                {
                    CusMemberId = member.CusMemberId, CusConsumptionId = _order.CusConsumptionId, MemRechargeValue = -price, PayPrice = -price,
                    MemRechargeRemark = "消费 " + _order.CusConCode, MemRechargeDate = DateTime.Now
                });
                // The host's balance is updated so later screens show the new amount.
                ConsumptionManage.CusMemberBal = member.CusMemberBal;
                lblOCMemberBal.Text = "会员余额：" + member.CusMemberBal.ToString("0.00");
                said += "会员余额：" + member.CusMemberBal.ToString("0.00");
            }
            // Both buttons are disabled, matching how LoadOrder shows a settled order.
            btnOCSave.Enabled = false;
            btnOCPay.Enabled = false;
            MessageBox.Show(said);
            LoadRecords();
        }

        private void btnOCClose_Click(object sender, EventArgs e)
        {
            // Hiding keeps the lines, _order and host ids for the next time the control is shown.
            this.Visible = false;
        }

        /// <summary>
        /// 消费记录: the customer's orders and card recharges between the two dates
        /// </summary>
        private void LoadRecords()
        {
            // Without a host, customer id -1 is used.
            int customerId = ConsumptionManage == null ? -1 : ConsumptionManage.CustomerId;
            // The page size comes from the combo box text, which the constructor sets to its
            // second entry, and is appended to both LIMIT clauses.
            int pageSize = int.Parse(cboOCServerPageSize.Text);
            // Orders in the date range from CustomerConView, newest first.
            dgvOCConsumptionRecord.DataSource = AccessHelper.ExecuteDataSet("SELECT * FROM CustomerConView WHERE CustomerId = @p0 AND CreateDate >= @p1 AND CreateDate <= @p2 ORDER BY CreateDate DESC, Id DESC LIMIT " + pageSize,
                customerId, dtpOCMBTime.Value, dtpOCMETime.Value).Tables[0];
            // Recharge rows of every card owned by the customer, including the negative rows
            // written by the pay handler.
            dgvOCRechargeRecord.DataSource = AccessHelper.ExecuteDataSet("SELECT r.* FROM MemberShipRecharge r INNER JOIN CusMembership m ON r.CusMemberId = m.CusMemberId WHERE m.UserId = @p0 AND r.MemRechargeDate >= @p1 AND r.MemRechargeDate <= @p2 ORDER BY r.MemRechargeDate DESC LIMIT " + pageSize,
                customerId, dtpOCMBTime.Value, dtpOCMETime.Value).Tables[0];
        }

        private void btnOCMSelect_Click(object sender, EventArgs e)
        {
            LoadRecords();
        }

        private void FormSample_MouseWheel(object sender, MouseEventArgs e)
        {
            // AutoScrollPosition reads back as negative offsets but is set with positive ones, so
            // -Y is the current offset. With an offset of 300 and a wheel delta of -120, the new
            // offset is 420.
            pnlOCConsumption.AutoScrollPosition = new System.Drawing.Point(0, -pnlOCConsumption.AutoScrollPosition.Y - e.Delta);
        }

        /// <summary>
        /// 打印: the order as shown, through the print preview
        /// </summary>
        private void btnOCPrint_Click(object sender, EventArgs e)
        {
            // Nothing is printed until an order has been loaded or saved.
            if (_order == null) return;
            var lines = new List<string> { "消费单 " + _order.CusConCode, lblOCName.Text + "  " + lblOCCarCode.Text, _order.CreatDate.ToString(AccessHelper.DateFormat) };
            foreach (var table in new[] { _serverLines, _productLines, _mealLines })
            {
                // One text line per detail row, such as Name  30.00 x 2 = 60.00, services first,
                // then parts, then meals.
                lines.AddRange(table.Rows.Cast<DataRow>().Select(r => r["Name"] + "  " + ((decimal)r["Price"]).ToString("0.00") + " x " + r["Num"] + " = " + ((decimal)r["Tal"]).ToString("0.00")));
            }
            // The amount received comes from the stored order, not from the text box.
            lines.Add(lblOCTotal.Text + "  " + lblOCRatePrice.Text + "  实收：" + _order.CusConPrice.ToString("0.00"));
            var document = new System.Drawing.Printing.PrintDocument();
            // All text is drawn inside the page margins; HasMorePages is never set, so one page is
            // printed.
            document.PrintPage += (s, args) =>
            {
                using (var font = new System.Drawing.Font(Font.FontFamily, 10))
                {
                    args.Graphics.DrawString(string.Join(Environment.NewLine, lines), font, System.Drawing.Brushes.Black, args.MarginBounds);
                }
            };
            // The preview shows the document; printing is started from the dialog.
            using (var preview = new PrintPreviewDialog { Document = document })
            {
                preview.ShowDialog();
            }
        }
        #endregion
        /// <summary>
        /// 打印地址
        /// </summary>
        private string printUrl = "";

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer's container for the form's components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
