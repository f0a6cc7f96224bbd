/*
 * Lists scheduled consumption orders in a paged grid and opens a consumption-entry control, either
 * to edit a listed order or to start a new one from a plate number. Load only shows the panel and
 * starts a one-shot timer; its tick binds the server list, page size and plate list, then runs the
 * first query through the search button handler. Every query goes through ScheduleSelctByPageId,
 * with the current page held in ScheduleManage.PageId and the page count written back to it. Grid
 * clicks and the add button write ids into the shared ConsumptionManageControlForSch and show the
 * entry control over the list, and hiding that control reloads page one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.Entity;
using AlmeRio.ShopForm.ConsumptionLog;
using AlmeRio.ShopForm.PopControl.Manage;
using AlmeRio.ShopForm.Schedule;
using AlmeRio.ShopForm.SystemSetting;
using AlmeRio.ShopForm.UserManage;

namespace AlmeRio.ShopForm
{
    public partial class ScheduleConsumptionForm : Form
    {
        /// <summary>
        /// 同步用户管理
        /// </summary>
        private SyncUser _syncUser;

        /// <summary>
        /// 同步用户管理
        /// </summary>
        private SyncUser SyncUser
        {
            // Created on first read; assigning null makes the next read build a fresh instance.
            get { return _syncUser ?? (_syncUser = new SyncUser()); }
            set { _syncUser = value; }
        }
        /// <summary>
        /// 车辆管理类
        /// </summary>
        private CarManage _carManage;

        /// <summary>
        /// 车辆管理类
        /// </summary>
        private CarManage CarManage
        {
            // timer_Tick assigns null before reading, so the plate list is always built from a new
            // CarManage.
            get { return _carManage ?? (_carManage = new CarManage()); }
            set { _carManage = value; }
        }
        /// <summary>
        /// 预约管理对象
        /// </summary>
        private ScheduleManage _scheduleManage;
        /// <summary>
        /// 预约管理对象
        /// </summary>
        private ScheduleManage ScheduleManage
        {
            get { return _scheduleManage ?? (_scheduleManage = new ScheduleManage()); }
            set { _scheduleManage = value; }
        }
        /// <summary>
        /// 常用信息管理
        /// </summary>
        private ShopUserManage _shopUserManage;
        /// <summary>
        /// 常用信息管理
        /// </summary>
        private ShopUserManage ShopUserManage
        {
            get { return _shopUserManage ?? (_shopUserManage = new ShopUserManage()); }
            set { _shopUserManage = value; }
        }

        /// <summary>
        /// 消费记录管理
        /// </summary>
        private AlmeRio.ShopForm.ConsumptionLog.ConsumptionLogManage _consumptionLogManage;
        /// <summary>
        /// 消费记录管理
        /// </summary>
        private AlmeRio.ShopForm.ConsumptionLog.ConsumptionLogManage ConsumptionLogManage
        {
            get { return _consumptionLogManage ?? (_consumptionLogManage = new AlmeRio.ShopForm.ConsumptionLog.ConsumptionLogManage()); }
            set { _consumptionLogManage = value; }
        }
        /// <summary>
        /// 开单页面管理类
        /// </summary>
        private ConsumptionManageControl _consumptionManageControlSch;
        /// <summary>
        /// 开单页面管理类
        /// </summary>
        private ConsumptionManageControl ConsumptionManageControlForSch
        {
            // One instance is shared by this form and every entry control it builds, and its
            // CustomerId, CarId, MemberId, SchId and CusConType fields carry state from the plate
            // lookup and grid clicks into that control.
            get { return _consumptionManageControlSch ?? (_consumptionManageControlSch = new ConsumptionManageControl()); }
            set { _consumptionManageControlSch = value; }
        }

        /// <summary>
        /// 开单界面
        /// </summary>
        private ConsumptionControl _consumptionControlForSch;
        /// <summary>
        /// 开单界面
        /// </summary>
        private ConsumptionControl ConsumptionControlforSch
        {
            get
            {
                // A new control is built when the field is null, which happens after the
                // constructor and dgvSchedule_CellClick assign null; it is always built around the
                // same ConsumptionManageControlForSch.
                _consumptionControlForSch = _consumptionControlForSch ?? (_consumptionControlForSch = new ConsumptionControl(ConsumptionManageControlForSch));

                // The getter runs on every access, so the handler is removed before being added to
                // keep a single subscription; otherwise each read would add another one and hiding
                // the control would run the reload query several times.
                _consumptionControlForSch.VisibleChanged -= ConsumptionControlforSch_VisibleChanged;
                _consumptionControlForSch.VisibleChanged += ConsumptionControlforSch_VisibleChanged;
                return _consumptionControlForSch;
            }
            set { _consumptionControlForSch = value; }
        }

        /// <summary>
        /// 用来判断是否获取焦点
        /// </summary>
        public bool IsDiaplay { get; set; }

        /// <summary>
        /// Looks up a value by the shop's city, or by its province when the city is empty, and
        /// returns null when there is no shop entity or both names are empty. The result becomes
        /// the plate box's default text, and btnScheduleAdd_Click rejects a plate equal to it.
        /// </summary>
        private string GetLicense()
        {
            ShopUserEntity shopEnt = AlmeRio.BusinessLogicLayer.ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId);
            if (shopEnt != null)
            {
                string str = "";
                if (!string.IsNullOrEmpty(shopEnt.ShopCity))
                {
                    str = shopEnt.ShopCity;
                }
                else
                {
                    str = shopEnt.ShopProvince;
                }
                if (!string.IsNullOrEmpty(str))
                {
                    return ShopUserManage.GetLicenseByCityName(str);
                }
            }
            return null;
        }

        #region 根据页码加载数据
        /// <summary>
        /// 预约页面根據頁碼加載數據
        /// </summary>
        /// <param name="pageId"></param>
        private void ScheduleSelctByPageId(int pageId)
        {
            // Defaults apply when the page-size box has no text; pageCount and rowCount are
            // overwritten by the out parameters of the query.
            int pageCount = 1;
            int rowCount = 0;
            int pageSize = 10;
            if (!string.IsNullOrEmpty(this.cboSchedulePageSize.Text))
            {
                // The box lists only 10, 20 and 30 as drop-down items, so its text parses as one
                // of those.
                pageSize = int.Parse(this.cboSchedulePageSize.Text);
            }
            string cusName = this.txtScheduleCustomerName.Text;
            // -1 is passed when no server is selected; once bound, SelectedValue is the ServerId
            // column.
            int serverId = -1;
            if (cboScheduleServer.SelectedValue != null)
            {
                serverId = int.Parse(cboScheduleServer.SelectedValue.ToString());
            }
            string carCode = this.txtScheduleCarCode.Text;
            DateTime beginTime = this.dtpScheduleBTime.Value;
            DateTime endTime = this.dtpScheduleETime.Value;
            // The grid binds the result through each designer column's DataPropertyName, since
            // automatic column generation is turned off in the constructor.
            this.dgvSchedule.DataSource = ConsumptionLogManage.GetOrderHistories(pageSize, pageId, cusName, serverId, -1, 2, carCode, beginTime, endTime, out pageCount, out rowCount);

            ScheduleManage.PageCount = pageCount;
            // The footer disables the previous button, and disables next when there is at most one
            // page; the branches below then set both buttons for the page shown.
            this.DisplayPageFootInfoForSchedule(ScheduleManage.PageCount, rowCount);
            // With 3 pages, page 1 gives previous off and next on, page 2 gives both on and page 3
            // gives previous on and next off. An empty result with pageCount 0 matches no branch,
            // so the buttons stay as the footer left them, both off.
            if (pageId == 1 && pageId < pageCount)
            {
                this.btnScheduleR.Enabled = false;
                this.btnScheduleF.Enabled = true;
            }
            else if (pageId == 1 && pageId == pageCount)
            {
                this.btnScheduleR.Enabled = false;
                this.btnScheduleF.Enabled = false;
            }

            else if (pageId > 1 && pageId < pageCount)
            {
                this.btnScheduleR.Enabled = true;
                this.btnScheduleF.Enabled = true;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                this.btnScheduleR.Enabled = true;
                this.btnScheduleF.Enabled = false;
            }
        }
        #endregion

        #region 根据页码信息分页并修改导航按钮状态
        /// <summary>
        /// 根据页码信息分页并修改导航按钮状态
        /// </summary>
        /// <param name="pageCount"></param>
        /// <param name="rowCount"></param>
        private void DisplayPageFootInfoForSchedule(int pageCount, int rowCount)
        {
            // A page count of 0, as returned for no rows, is shown as 1 page.
            this.lblSchedulePageCount.Text = string.Format("一共：{0} 页", pageCount == 0 ? 1 : pageCount);
            this.lblScheduleRowCount.Text = string.Format("一共：{0} 行", rowCount);
            // The page number comes from ScheduleManage.PageId rather than a parameter, so callers
            // set PageId before the query, as the button handlers do inline.
            this.lblSchedulePageId.Text = string.Format("当前显示第：{0} 页", ScheduleManage.PageId);
            this.btnScheduleR.Enabled = false;
            if (pageCount <= 1)
            {
                this.btnScheduleF.Enabled = false;
            }
        }
        #endregion

        #region  初始化控件值
        /// <summary>
        /// 根据控件类型初始化控件
        /// </summary>
        /// <param name="panel"></param>
        private void ControlsInitialization(Panel panel)
        {
            // Clears only the panel's direct children of these four control types; controls nested
            // inside child containers and all other control types keep their values.
            if (panel == null)
            {
                return;
            }
            foreach (Control c in panel.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).Text = "";
                }
                else if (c is DataGridView)
                {
                    ((DataGridView)c).DataSource = null;
                }
                else if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = false;
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }
            }
        }
        #endregion

        #region 界面车牌号改变事件
        /// <summary>
        /// 界面车牌号改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstSOldCarCode_TextValueChange(object sender, EventArgs e)
        {
            // The ids are reset before the empty check, so a cleared or unmatched plate leaves no
            // ids from an earlier plate for btnScheduleAdd_Click to use.
            ConsumptionManageControlForSch.CustomerId = -1;
            ConsumptionManageControlForSch.CarId = -1;
            ConsumptionManageControlForSch.MemberId = -1;
            bool flag;
            if (string.IsNullOrEmpty(this.lstSOldCarCode.TextValue))
            {
                return;
            }
            // Only the first row of the lookup is used; flag is passed out by the lookup and
            // decides below whether a member id is read.
            DataTable dataTable = ConsumptionManageControlForSch.GetCustomerAndMember(this.lstSOldCarCode.TextValue.Trim(), out flag);
            if (dataTable != null && dataTable.Rows.Count > 0)
            {
                DataRow dr = dataTable.Rows[0];
                // The UserId column is parsed as an int, so a non-numeric value throws here.
                ConsumptionManageControlForSch.CustomerId = int.Parse(dr["UserId"].ToString());
                if (ConsumptionManageControlForSch.CustomerId > 0)
                {
                    // A car id is looked up only for a positive customer id, and the first car
                    // found for the plate is taken.
                    IList<CustomerCarEntity> carlist = ConsumptionManageControlForSch.GetCarByCode(this.lstSOldCarCode.TextValue.Trim());
                    if (carlist != null && carlist.Count > 0 && carlist[0] != null)
                    {
                        ConsumptionManageControlForSch.CarId = carlist[0].CusCarId;
                    }
                }
                // The member id is read only when the lookup set flag; otherwise it stays -1.
                if (flag && dr["CusMemberId"] != null)
                {
                    ConsumptionManageControlForSch.MemberId = int.Parse(dr["CusMemberId"].ToString());
                }
            }
        }
        #endregion

        #region 界面加载时
        /// <summary>
        /// 界面加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScheduleConsumptionForm_Load(object sender, EventArgs e)
        {
            // The panel starts hidden in the designer and is shown here.
            pnlScheduleConsumption.Visible = true;
            // Data loading is deferred to a timer tick so it runs after Load returns; the tick
            // handler stops the timer.
            Timer tm = new Timer();
            tm.Tick += timer_Tick;
            tm.Interval = 1;
            tm.Start();
        }
        #endregion

        private void timer_Tick(object sender, EventArgs e)
        {
            var tm = (Timer)sender;
            if (tm == null)
            {
                return;
            }
            // The timer is stopped before the first tick's work, so the binding and query run once.
            tm.Stop();
            // The data source is set before DisplayMember and ValueMember, and
            // ScheduleSelctByPageId reads SelectedValue as the ServerId.
            this.cboScheduleServer.DataSource = ConsumptionLogManage.GetServers();
            this.cboScheduleServer.DisplayMember = "ServerName";
            this.cboScheduleServer.ValueMember = "ServerId";
            // Picks the first page size, 10, before the first query.
            this.cboSchedulePageSize.SelectedIndex = 0;

            CarManage = null;//每次都重新获取
            lstSOldCarCode.DataSource = CarManage.GetAllCarCode();
            lstSOldCarCode.BindValue = "CusCarId";
            lstSOldCarCode.BindText = "CusCarCode";
            // The lookup result becomes the plate box's default text, which btnScheduleAdd_Click
            // treats as no plate entered.
            lstSOldCarCode.ShowText = GetLicense();
            // Runs the first query, which sets PageId to 1.
            btnScheduleSelect_Click(null, null);
        }

        public ScheduleConsumptionForm()
        {
            InitializeComponent();
            // Assigning null and then reading the property builds a new entry control and
            // subscribes its VisibleChanged handler.
            ConsumptionControlforSch = null;
            if (ConsumptionControlforSch.Visible)
            {
                ConsumptionControlforSch.Visible = false;
            }
            // Only the designer's columns are shown, so a new result field needs a designer column
            // with a matching DataPropertyName.
            this.dgvSchedule.AutoGenerateColumns = false;
            // The default range runs from one month before now to 23:59:59 of today, so records
            // from anywhere in today fall inside it.
            dtpScheduleBTime.Value = DateTime.Now.AddMonths(-1);
            dtpScheduleETime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }

        #region  预约页面上一页下一页点击事件
        /// <summary>
        /// 预约页面上一页下一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduleR_Click(object sender, EventArgs e)
        {
            // Pre-decrement writes the new page into ScheduleManage.PageId before the query, so
            // the footer label shows it; from page 3 this loads page 2.
            this.ScheduleSelctByPageId(--this.ScheduleManage.PageId);
        }
        #endregion

        #region  预约页面上一页下一页点击事件
        /// <summary>
        /// 预约页面上一页下一页点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduleF_Click(object sender, EventArgs e)
        {
            // Pre-increment writes the new page first; from page 1 this loads page 2 and the
            // footer shows 2.
            this.ScheduleSelctByPageId(++this.ScheduleManage.PageId);
        }
        #endregion

        #region  预约页面点击DataGridView跳到开单页面
        /// <summary>
        /// 预约页面点击DataGridView跳到开单页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSchedule_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The previous entry control is dropped so the first read below builds a fresh one.
            ConsumptionControlforSch = null;
            int cusConId = -1;
            ConsumptionManageControlForSch.SchId = -1;
            ConsumptionManageControlForSch.CarId = -1;
            DataGridViewRow row = dgvSchedule.CurrentRow;
            // Any click, including one on a header, returns here when there is no current row or
            // either checked cell is null.
            if (row == null || row.Index < 0 ||
                row.Cells["colSCode"].Value == null || row.Cells["colSOperat"].Value == null)
            {
                return;
            }
            // Only the code link column and the edit button column open the editor; the designer
            // hides the code column, so in the shown layout the button column is the one a user
            // can click.
            if (e.ColumnIndex == row.Cells["colSCode"].ColumnIndex ||
                e.ColumnIndex == row.Cells["colSOperat"].ColumnIndex)
            {
                if (row.Cells["colSId"].Value == null)
                {
                    return;
                }
                // colSId is bound to the record's Id field; the id becomes the SchId that the
                // control loads.
                cusConId = int.Parse(row.Cells["colSId"].Value.ToString());
                ConsumptionManageControlForSch.SchId = cusConId;
                ConsumptionManageControlForSch.CusConType = 2;
                // Clearing the control's panel before FillConsumptionInfoById keeps stale entries
                // out of fields the record does not fill.
                ControlsInitialization(ConsumptionControlforSch.pnlOCConsumption);
                ConsumptionControlforSch.FillConsumptionInfoById(ConsumptionManageControlForSch.SchId, true);
                ConsumptionControlforSch.ConsumptionManage = ConsumptionManageControlForSch;
                // Docking the control over the form and bringing it to the front hides the list
                // until the control is hidden again, which triggers the reload.
                ConsumptionControlforSch.Parent = this;
                ConsumptionControlforSch.Dock = DockStyle.Fill;
                ConsumptionControlforSch.BringToFront();
                ConsumptionControlforSch.SetPrintControl(true);
                ConsumptionControlforSch.Visible = true;
                ConsumptionControlforSch.Show();
            }
        }
        #endregion

        #region  预约界面数据源改变事件
        /// <summary>
        /// 预约界面数据源改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvSchedule_DataSourceChanged(object sender, EventArgs e)
        {
            if (dgvSchedule.Rows.Count < 0 || dgvSchedule.Columns.Count <= 0 ||
                dgvSchedule.Columns["colSState"] == null)
            {
                return;
            }

            for (int i = 0; i < dgvSchedule.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty state cell, so later rows keep
                // their previous color.
                if (dgvSchedule.Rows[i].Cells["colSState"].Value == null)
                {
                    return;
                }
                // "未付费" is shown in red and any other state in black.
                if (dgvSchedule.Rows[i].Cells["colSState"].Value.ToString() == "未付费")
                {
                    dgvSchedule.Rows[i].Cells["colSState"].Style.ForeColor = Color.Red;
                }
                else
                {
                    dgvSchedule.Rows[i].Cells["colSState"].Style.ForeColor = Color.Black;
                }
            }
        }
        #endregion

        #region  预约页面添加按钮点击事件
        /// <summary>
        /// 预约页面添加按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduleAdd_Click(object sender, EventArgs e)
        {
            // SchId -1 marks a new record, and the same value is passed to FillConsumptionInfoById
            // further down.
            ConsumptionManageControlForSch.SchId = -1;
            ConsumptionManageControlForSch.CusConType = 2;
            ConsumptionControlforSch.InitializeCarAndSerInfo();
            // An empty plate, or one equal to the default text from GetLicense, is rejected; a
            // null lookup result is compared as an empty string.
            if (string.IsNullOrEmpty(this.lstSOldCarCode.TextValue) || this.lstSOldCarCode.TextValue.Trim() == (GetLicense() ?? "").Trim())
            {
                MessageBox.Show("请选输入一个有效的车牌号！");
                return;
            }
            if (ConsumptionManageControlForSch.CustomerId <= 0)
            {
                // When neither id is known the lookup runs again, and if it now finds both a car
                // and a customer the method starts over. That call skips this block because
                // CustomerId is positive, so it recurses at most once.
                if (ConsumptionManageControlForSch.CarId <= 0)
                {
                    lstSOldCarCode_TextValueChange(null, null);
                    if (ConsumptionManageControlForSch.CarId > 0
                        && ConsumptionManageControlForSch.CustomerId > 0)
                    {
                        this.btnScheduleAdd_Click(null, null);
                        return;
                    }
                }
                try
                {
                    // A customer is created from the plate text; any exception shows a message and
                    // stops the add.
                    ConsumptionManageControlForSch.CreateCustomerByNewCarCode(this.lstSOldCarCode.TextValue.Trim());
                    this.lstSOldCarCode.ShowText = lstSOldCarCode.TextValue.Trim();
                }
                catch (Exception)
                {
                    MessageBox.Show("创建客户信息失败！");
                    return;
                }
            }
            // Only a negative customer id stops here; a zero id continues to the lookup below.
            if (ConsumptionManageControlForSch.CustomerId < 0)
            {
                return;
            }
            //同步客户信息
            var cust = AlmeRio.BusinessLogicLayer.CustomerUserBLLBase.Get_CustomerUserEntity(ConsumptionManageControlForSch.CustomerId);
            string userCode = cust.UserCode;
            // The sync uses the last 8 characters of UserCode, so a code shorter than 8 characters
            // throws.
            SyncUser.SyncUserForUserCode(userCode.Substring(userCode.Length - 8, 8));
            CustomerUserEntity entCustomer = ScheduleManage.GetCustomerById(ConsumptionManageControlForSch.CustomerId);
            if (entCustomer == null)
            {
                return;
            }
            var cusName = entCustomer.Username;
            var cusType = entCustomer.Usertype == 1 ? "会员" : "普通";
            var mobile = entCustomer.Mobile;
            var address = entCustomer.UserAdress;
            string proDiscount = "100";
            string serDiscount = "100";
            // The customer's own discounts are used unless a membership with a known VIP type
            // replaces them below.
            proDiscount = entCustomer.ProDiscount;
            serDiscount = entCustomer.SerDiscount;
            // The car found or created for the plate above; a plate picked from the list gives its own.
            int carId = ConsumptionManageControlForSch.CarId;
            if (!string.IsNullOrEmpty(this.lstSOldCarCode.Value))
            {
                // A plate chosen from the list supplies its own car id through Value, which holds
                // a CusCarId.
                carId = int.Parse(this.lstSOldCarCode.Value);
            }

            CusMembershipEntity entMembership = null;
            string cardCode = null;
            decimal balance = 0;
            // Membership data is loaded only for a positive member id; otherwise card code stays
            // null and balance 0.
            if (ConsumptionManageControlForSch.MemberId > 0)
            {
                entMembership =
                    ScheduleManage.GetCusMembershipById(
                        ConsumptionManageControlForSch.MemberId);
            }
            if (entMembership != null)
            {
                cardCode = entMembership.CusMemberCode;
                balance = entMembership.CusMemberBal;
                AlmeRio.ShopForm.SystemSetting.VipTypeManage vipTypeManage =
                    new AlmeRio.ShopForm.SystemSetting.VipTypeManage();
                VipTypeEntity vipTypeEntity =
                    vipTypeManage.GetVipTypeById(entMembership.CusMemberType.ToString());
                if (vipTypeEntity != null)
                {
                    proDiscount = vipTypeEntity.ProDiscount.ToString();
                    serDiscount = vipTypeEntity.SerDisCount.ToString();
                }
            }
            // The last argument tells the control whether the customer has a membership.
            ConsumptionControlforSch.DataInitialize(false, cusName, cusType, mobile, address, cardCode,
                                          balance, proDiscount, serDiscount, carId,
                                          ConsumptionManageControlForSch.MemberId > 0);
            ConsumptionControlforSch.Parent = this;
            ConsumptionControlforSch.SetPrintControl(false);
            ConsumptionControlforSch.Dock = DockStyle.Fill;
            ConsumptionControlforSch.FillConsumptionInfoById(ConsumptionManageControlForSch.SchId, true);
            // The plate box is cleared once its data has been handed to the entry control.
            lstSOldCarCode.Clear();
            ConsumptionControlforSch.BringToFront();
            ConsumptionControlforSch.Visible = true;
        }
        #endregion

        #region  预约页面开单界面显示/隐藏修改数据源事件
        /// <summary>
        /// 预约页面开单页面显示/隐藏修改数据源事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConsumptionControlforSch_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding the control reloads the list, starting again from page 1.
            if (!ConsumptionControlforSch.Visible)
            {
                ScheduleSelctByPageId(ScheduleManage.PageId = 1);
            }
        }
        #endregion

        #region  预约页面查询按钮点击事件
        /// <summary>
        /// 预约页面查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnScheduleSelect_Click(object sender, EventArgs e)
        {
            // A new search always starts from page 1, so changed filters never land on a page past
            // the end.
            this.ScheduleSelctByPageId(ScheduleManage.PageId = 1);
        }
        #endregion
    }
}
