/*
 * Shows customer consumption records in a paged grid, filtered by customer name, car code, server,
 * paid state and date range. On load a one-shot timer binds the server combo and runs the first
 * query. The query, previous and next buttons all go through ConsumptionSelectByePageId, which
 * reads and updates the page state held in ConsumptionLogManage. Clicking an edit cell loads that
 * record into a ConsumptionControl docked over the form, and hiding that control reloads the list
 * from page 1. Export passes the same filters to SalesReport, without page size or page number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlmeRio.Entity;
using AlmeRio.ShopForm.ConsumptionLog;
using AlmeRio.ShopForm.PopControl.Manage;
using AlmeRio.ShopForm.Report;

namespace AlmeRio.ShopForm
{
    public partial class ConsumptionLogForm : Form
    {
        #region 页面控件

        ConsumptionLogManage _consumptionLogManage;

        private ConsumptionLogManage ConsumptionLogManage
        {
            // The manager is created on first read and then reused, so PageId and PageCount
            // persist across queries.
            get { return _consumptionLogManage ?? (_consumptionLogManage = new ConsumptionLogManage()); }
            set { _consumptionLogManage = value; }
        }

        ConsumptionManageControl _consumptionLogManageControl;

        private ConsumptionManageControl ConsumptionLogManageControl
        {
            get { return _consumptionLogManageControl ?? (_consumptionLogManageControl = new ConsumptionManageControl()); }
            set { _consumptionLogManageControl = value; }
        }

        ConsumptionControl _consumptionLogControl;
        /// <summary>
        /// Setting this property to null drops the current editor, so the next read builds a fresh
        /// ConsumptionControl around the same ConsumptionLogManageControl.
        /// </summary>
        private ConsumptionControl ConsumptionLogControl
        {
            get
            {
                _consumptionLogControl = _consumptionLogControl ?? (_consumptionLogControl = new ConsumptionControl(ConsumptionLogManageControl));
                // The getter runs many times, so the handler is removed before it is added. This
                // keeps exactly one VisibleChanged subscription on the instance.
                _consumptionLogControl.VisibleChanged -= _consumptionLogControl_VisibleChanged;
                _consumptionLogControl.VisibleChanged += _consumptionLogControl_VisibleChanged;
                return _consumptionLogControl;
            }
            set { _consumptionLogControl = value; }
        }

        /// <summary>
        /// 当车辆消费从点击关闭，就更新私家车辆消费信息
        /// (注：从关闭消费操作窗体后，更新标签列表的原因，在于因为此窗体位于容器控件中)
        /// </summary>
        void _consumptionLogControl_VisibleChanged(object sender, EventArgs e)
        {
            if (!ConsumptionLogControl.Visible)
            {
                // The assignment sets PageId to 1 and passes that same 1, so the footer label and
                // the query agree.
                ConsumptionSelectByePageId(ConsumptionLogManage.PageId = 1);
            }
        }

        public bool IsDiaplay { set; get; }

        private void ConsumptionSelectByePageId(int pageId)
        {
            int pageCount = 1, rowCount = 0;
            // The combo is a DropDownList holding "10", "20" and "30", and the constructor selects
            // index 0, so its text parses as an integer.
            var pageSize = int.Parse(cboCHPageSize.Text);
            var userName = txtCHCustomerName.Text;
            var serverId = -1;
            if (cboCHServer.SelectedValue != null)
            {
                serverId = int.Parse(cboCHServer.SelectedValue.ToString());
            }
            // Paid filter codes: 1 means paid only, 0 means unpaid only, and -1 means all.
            // serverId stays -1 when no server is selected.
            var isPay = radCHStateYes.Checked ? 1 : radCHStateNo.Checked ? 0 : -1;
            var carCode = txtCHCarCode.Text;
            var dtpBegin = dtpCHBDate.Value;
            var dtpEnd = dtpCHEDate.Value;

            // Assigning DataSource raises DataSourceChanged, which colours the paid-state cells.
            dgvCHConsumption.DataSource = ConsumptionLogManage.GetOrderHistories(pageSize, pageId, userName, serverId, isPay, -1, carCode, dtpBegin, dtpEnd, out pageCount, out rowCount);
            ConsumptionLogManage.PageCount = pageCount;
            DisplayFootPageInfoForConsumptionLog(ConsumptionLogManage.PageCount, rowCount);
            // The DisplayFootPageInfoForConsumptionLog call above disables both buttons first, and
            // this table then re-enables them. For example, page 1 of 3 gives prev off and next
            // on, and page 3 of 3 gives prev on and next off. When pageCount is 0, no branch
            // matches, so both stay off.
            if (pageId == 1 && pageId < pageCount)
            {
                btnCHR.Enabled = false;
                btnCHF.Enabled = true;
            }
            else if (pageId == 1 && pageId == pageCount)
            {
                btnCHR.Enabled = false;
                btnCHF.Enabled = false;
            }
            else if (pageId > 1 && pageId < pageCount)
            {
                btnCHR.Enabled = true;
                btnCHF.Enabled = true;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                btnCHR.Enabled = true;
                btnCHF.Enabled = false;
            }
        }

        /// <summary>
        /// 页脚显示信息
        /// </summary>
        private void DisplayFootPageInfoForConsumptionLog(int pageCount, int rowCount)
        {
            // An empty result reports 0 pages, which is shown as 1. The page label reads
            // ConsumptionLogManage.PageId rather than a parameter, so callers must update PageId
            // before querying.
            lblCHConsumptionPageCount.Text = string.Format("一共：{0} 页", pageCount == 0 ? 1 : pageCount);
            lblCHConsumptionRowCount.Text = string.Format("一共：{0} 行", rowCount);
            lblCHConsumptionPageId.Text = string.Format("当前显示第：{0} 页", ConsumptionLogManage.PageId);
            // Run before the caller's button table, which decides the final enabled states.
            btnCHR.Enabled = false;
            if (pageCount <= 1) btnCHF.Enabled = false;
        }

        private void ControlsInitialization(Panel panel)
        {
            if (panel == null) return;
            // Only direct children are cleared, not controls nested in inner panels. RadioButtons
            // are all unchecked, so no option stays selected.
            foreach (var o in panel.Controls)
            {
                if (o is TextBox)
                {
                    ((TextBox)o).Text = "";
                }
                else if (o is DataGridView)
                {
                    ((DataGridView)o).DataSource = null;
                }
                else if (o is RadioButton)
                {
                    ((RadioButton)o).Checked = false;
                }
                else if (o is CheckBox)
                {
                    ((CheckBox)o).Checked = false;
                }
            }
        }

        #endregion

        public ConsumptionLogForm()
        {
            InitializeComponent();
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true); // 禁止擦除背景.
            SetStyle(ControlStyles.DoubleBuffer, true); // 双缓冲
            // Only the designer's columns appear, each bound by its DataPropertyName.
            dgvCHConsumption.AutoGenerateColumns = false;
            ConsumptionLogControl = null;
            dgvCHConsumption.DataSource = null;
            cboCHServer.DataSource = null;
            //默认分页大小为10
            cboCHPageSize.SelectedIndex = 0;
            //在2013年7月1日后开发本系统，因而消费时间默认从这一天开始
            dtpCHBDate.Value = new DateTime(2013, 07, 01, 0, 0, 0);
            // The end date is today at 23:59:59, so records created today fall inside the range.
            dtpCHEDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            //默认跳转页为1
            ConsumptionLogManage.PageId = 1;
        }

        /// <summary>
        /// 点击查询按钮
        /// </summary>
        private void btnCHConsumptionSelect_Click(object sender, EventArgs e)
        {
            dgvCHConsumption.DataSource = null;
            // New filters always start from the first page.
            ConsumptionLogManage.PageId = 1;
            ConsumptionSelectByePageId(ConsumptionLogManage.PageId);
        }

        /// <summary>
        /// 点击上一页按钮
        /// </summary>
        private void btnCHR_Click(object sender, EventArgs e)
        {
            // The compound assignment updates PageId before the query, so the footer shows the new
            // page. Prev is only enabled when the page is above 1, which keeps PageId at 1 or
            // more.
            ConsumptionSelectByePageId(ConsumptionLogManage.PageId -= 1);
        }

        /// <summary>
        /// 点击下一页按钮
        /// </summary>
        private void btnCHF_Click(object sender, EventArgs e)
        {
            ConsumptionSelectByePageId(ConsumptionLogManage.PageId += 1);
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void dgvCHConsumption_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            var id = -1;

            // The editor and ids are reset before any check, so an early return never leaves a
            // previous record's ids behind.
            ConsumptionLogControl = null;
            ConsumptionLogManageControl.ConsumptionId = -1; //消费单id置空， 防止购买类别时先获取此id
            ConsumptionLogManageControl.MemberId = -1;
            ConsumptionLogManageControl.CusMemberBal = 0;

            var dr = dgvCHConsumption.CurrentRow;
            if (dr == null || dr.Cells["colCLSaleCode"].Value == null || dr.Cells["colCLOperat"].Value == null)
                return;
            // Only clicks in the code column or the edit button column open the editor. Other
            // cells do nothing beyond the reset above.
            if (e.ColumnIndex == dr.Cells["colCLSaleCode"].ColumnIndex ||
                e.ColumnIndex == dr.Cells["colCLOperat"].ColumnIndex)
            {
                ConsumptionLogControl.SetPrintControl(true);
                // Clears the editor panel's inputs before the selected record is filled in.
                ControlsInitialization(ConsumptionLogControl.pnlOCConsumption);
                if (dr.Cells["colCLSaleId"].Value == null) return;
                id = int.Parse(dr.Cells["colCLSaleId"].Value.ToString());
                if (id <= 0)
                    return;
                ConsumptionLogManageControl.ConsumptionId = id;
                var cusCon = ConsumptionLogManage.GetCusConsumptionById(id);//获取消费单
                if (cusCon == null) return;
                // CusConIsMember is used as the customer id. When it is above 0, the first
                // membership found supplies the member id and balance. Otherwise they stay -1 and
                // 0.
                ConsumptionLogManageControl.CustomerId = cusCon.CusConIsMember;
                if (cusCon.CusConIsMember > 0)
                {
                    IList<CusMembershipEntity> list = ConsumptionLogManageControl.GetMemberByCustomerId(cusCon.CusConIsMember);
                    if (list.Count >= 1)
                    {
                        ConsumptionLogManageControl.MemberId = list[0].CusMemberId;//会员id
                        ConsumptionLogManageControl.CusMemberBal = list[0].CusMemberBal;//会员余额
                    }
                }
                ConsumptionLogControl.ConsumptionManage = ConsumptionLogManageControl;
                ConsumptionLogControl.FillConsumptionInfoById(ConsumptionLogManageControl.ConsumptionId, false);
                ConsumptionLogControl.Dock = DockStyle.Fill;
                // Parenting the control to this form and bringing it to front makes it cover the
                // list. Hiding it later triggers the reload in
                // _consumptionLogControl_VisibleChanged.
                ConsumptionLogControl.Parent = this;
                ConsumptionLogControl.BringToFront();
                ConsumptionLogControl.Show();
                ConsumptionLogControl.Visible = true;
            }
        }

        /// <summary>
        /// 未付款颜色显示红色
        /// </summary>
        private void dgvCHConsumption_DataSourceChanged(object sender, EventArgs e)
        {
            // The paid-state column is hidden but still holds its bound value. Cells reading "未付费"
            // turn red, and all others are set back to black. A null DataSource leaves no rows, so
            // the loop is skipped.
            if (dgvCHConsumption.Rows.Count > 0 && dgvCHConsumption.Columns.Count > 0 &&
                dgvCHConsumption.Columns["colCLSaleState"] != null)
            {
                for (var i = 0; i < dgvCHConsumption.Rows.Count; i++)
                {
                    if (dgvCHConsumption.Rows[i].Cells["colCLSaleState"].Value.ToString() == "未付费")
                    {
                        dgvCHConsumption.Rows[i].Cells["colCLSaleState"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvCHConsumption.Rows[i].Cells["colCLSaleState"].Style.ForeColor = Color.Black;
                    }
                }
            }
        }

        private void btnSalesReport_Click(object sender, EventArgs e)
        {
            // Filters are derived exactly as in ConsumptionSelectByePageId, so the export matches
            // the visible filter settings.
            var sr = new SalesReport();
            var userName = txtCHCustomerName.Text;
            var serverId = -1;
            if (cboCHServer.SelectedValue != null)
            {
                serverId = int.Parse(cboCHServer.SelectedValue.ToString());
            }
            var isPay = radCHStateYes.Checked ? 1 : radCHStateNo.Checked ? 0 : -1;
            var carCode = txtCHCarCode.Text;
            var dtpBegin = dtpCHBDate.Value;
            var dtpEnd = dtpCHEDate.Value;
            sr.SalesInfoExport(userName, carCode, serverId, isPay, dtpBegin, dtpEnd);
        }

        /// <summary>
        /// 窗体加载方法
        /// </summary>
        private void ConsumptionLogForm_Load(object sender, EventArgs e)
        {
            // The designer hides the panel, so it is shown here.
            pnlConsumptionLog.Visible = true;
            // With a 1 ms interval, the first tick runs on the UI thread after Load returns. The
            // handler stops the timer before binding and querying, so this runs once.
            var timer = new Timer();
            timer.Tick += timer_Tick;
            timer.Interval = 1;
            timer.Start();
        }

        /// <summary>
        /// Timer事件
        /// (给combo绑定数据事件，无法通过绑定类属性来触发)
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            var timer = (Timer)sender;
            if (timer == null) return;
            // Stopping first keeps the 1 ms timer from ticking again while the server list loads.
            timer.Stop();
            cboCHServer.DataSource = ConsumptionLogManage.GetServers();
            // DisplayMember and ValueMember are set before index 0 is selected, so SelectedValue
            // yields the server id that the queries parse.
            cboCHServer.DisplayMember = "ServerName";
            cboCHServer.ValueMember = "ServerId";
            cboCHServer.SelectedIndex = 0;
            // PageId is still 1 from the constructor, so the first load shows page 1.
            ConsumptionSelectByePageId(ConsumptionLogManage.PageId);
        }

        private void btnBark_Click(object sender, EventArgs e)
        {
            // The button starts hidden. Because btnBark is public, the code that hosts this form
            // can show it.
            Close();
        }
    }
}
