/*
 * Shows a paged sales ranking report in a grid, filtered by a creation-date range, page size and
 * VIP tier, and offers an export. Load sets default filters, then a one-shot timer binds the VIP
 * tier list and runs the first search. The search, previous and next handlers all set the shared
 * PageId on the lazily created query object and call SalesSortSearchByPageId. That method fetches
 * one page as a DataTable and rebuilds it so code values become display text and looked-up columns
 * are filled. It then binds the result and refreshes the footer labels and paging buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AlmeRio.ShopForm.Query;

namespace AlmeRio.ShopForm
{
    public partial class SalesSortReportQueryForm : Form
    {
        private SalesSortReportManageQuery _salesSortReportManageQuery;
        private SalesSortReportManageQuery SalesSortReportManageQuery
        {
            // Created on first use and then reused, so the PageId set by one click is still there
            // for the next paging click.
            get { return _salesSortReportManageQuery ?? (_salesSortReportManageQuery = new SalesSortReportManageQuery()); }
        }

        private void btnSalesSortSearch_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1 so changed filters are not applied to a stale
            // page number.
            SalesSortReportManageQuery.PageId = 1;
            SalesSortSearchByPageId(SalesSortReportManageQuery.PageId);
        }

        private void SalesSortSearchByPageId(int pageId)
        {

            // An empty page-size box falls back to 20 rows per page.
            int pageSize = Convert.ToInt32(string.IsNullOrEmpty(cboPageSize.Text) ? "20" : cboPageSize.Text); //每页显示数量
            DateTime bTime = dtpBTime.Value;  //开始时间
            DateTime eTime = dtpETime.Value;  //结束时间
            // A DBNull selection is sent to the query as tier 0.
            int vipType = Convert.ToInt32(cboVipType.SelectedValue == DBNull.Value ? 0 : cboVipType.SelectedValue);
            int rowCount;
            int pageAccount;
            // The total row count and page count come back through the out parameters and drive
            // the footer.
            DataTable dt = SalesSortReportManageQuery.GetSalesSortPage(pageSize, pageId, bTime, eTime, vipType, out rowCount, out pageAccount);
            // On a null or empty page the grid is cleared, but the footer is still refreshed so
            // the counts and buttons match the empty result.
            if (dt == null || dt.Rows.Count == 0)
            {
                dgvSalesSortReport.DataSource = null;
                DisplayFootPageInfoForSalesSort(pageAccount, rowCount, SalesSortReportManageQuery.PageId);
                return;
            }
            // Clone copies only the schema, with no rows, which is why column types can still be
            // changed below.
            DataTable newTb = dt.Clone();
            DataColumn carBrandColumn = new DataColumn();
            carBrandColumn.ColumnName = "CarBrand";
            carBrandColumn.DataType = typeof(string);
            DataColumn carSeriesColumn = new DataColumn();
            carSeriesColumn.ColumnName = "CarSeries";
            carSeriesColumn.DataType = typeof(string);
            DataColumn memberTypeColumn = new DataColumn();
            memberTypeColumn.ColumnName = "MemberType";
            memberTypeColumn.DataType = typeof(string);
            // These names match the designer columns' DataPropertyName values, so the grid, which
            // has AutoGenerateColumns off, shows the looked-up text.
            newTb.Columns.Add("CarBrand");
            newTb.Columns.Add("CarSeries");
            newTb.Columns.Add("MemberType");
            // Retyped to string so these code columns can hold display text instead of numbers.
            newTb.Columns["Usertype"].DataType = typeof(string);
            newTb.Columns["Payment"].DataType = typeof(string);
            newTb.Columns["CusConIsPay"].DataType = typeof(string);

            foreach (DataRow dr in dt.Rows)
            {
                DataRow newRow = newTb.NewRow();
                newRow["CusConCode"] = dr["CusConCode"];
                newRow["CreatDate"] = dr["CreatDate"];
                newRow["Username"] = dr["Username"];
                int userTypeNo = Convert.ToInt32(dr["Usertype"] == DBNull.Value ? 0 : dr["Usertype"]);
                // A Usertype of 1 shows the member label; any other value, or null read as 0,
                // shows the ordinary label.
                newRow["Usertype"] = userTypeNo == 1 ? "会员" : "普通";
                int paymentId = Convert.ToInt32(dr["Payment"] == DBNull.Value ? 0 : dr["Payment"]);
                // The payment id is looked up in the dictionary; if the id is 0 or no entry is
                // found, the cell stays null.
                if (paymentId > 0)
                {
                    var model = SalesSortReportManageQuery.GetDictionaryById(paymentId);
                    if (model != null)
                    {
                        newRow["Payment"] = model.DicName;
                    }
                }
                newRow["CusCarCode"] = dr["CusCarCode"];
                newRow["RatePrice"] = dr["RatePrice"];
                newRow["CusConPrice"] = dr["CusConPrice"];
                int cusConIsPay = Convert.ToInt32(dr["CusConIsPay"] == DBNull.Value ? 0 : dr["CusConIsPay"]);
                newRow["CusConIsPay"] = cusConIsPay == 0 ? "未付费" : "已付费";
                // Brand and series need two lookups: the car by CusCarId, then its essential
                // record by CarSeriesId. If any step finds nothing, both cells stay empty.
                int vipCarId = Convert.ToInt32(dr["CusCarId"] == DBNull.Value ? 0 : dr["CusCarId"]);
                if (vipCarId > 0)
                {
                    var vipCarModel = SalesSortReportManageQuery.GetCarById(vipCarId);
                    if (vipCarModel != null && vipCarModel.CarSeriesId > 0)
                    {
                        var vipCarEmissentialModel = SalesSortReportManageQuery.GetCarEmissentialById(vipCarModel.CarSeriesId);
                        if (vipCarEmissentialModel != null)
                        {
                            newRow["CarBrand"] = vipCarEmissentialModel.CusCarEssentialBrand;
                            newRow["CarSeries"] = vipCarEmissentialModel.CusCarEssentialVersion;
                        }
                    }
                }
                // Member type is found the same way, first the member by UserId and then the VIP
                // type by CusMemberType.
                int userId = Convert.ToInt32(dr["UserId"] == DBNull.Value ? 0 : dr["UserId"]);
                if (userId > 0)
                {
                    var memberModel = SalesSortReportManageQuery.GetMemberById(userId);
                    if (memberModel != null && memberModel.CusMemberType > 0)
                    {
                        var vipTypeModel = SalesSortReportManageQuery.GetVipTypeById(memberModel.CusMemberType);
                        if (vipTypeModel != null)
                        {
                            newRow["MemberType"] = vipTypeModel.VipTypeName;
                        }
                    }
                }
                newTb.Rows.Add(newRow);
            }
            dgvSalesSortReport.DataSource = newTb;
            DisplayFootPageInfoForSalesSort(pageAccount, rowCount, SalesSortReportManageQuery.PageId);

        }

        ///<summary>
        /// 显示分页信息
        ///</summary>
        private void DisplayFootPageInfoForSalesSort(int pageCount, int rowCount, int pageId)
        {
            // For example, page 1 of 3 enables only Next, page 3 of 3 enables only Previous, and
            // page 1 of 1 or 0 disables both. A page above the page count matches no branch, so
            // the buttons keep their earlier state.
            if (pageId == 1 && pageId >= pageCount)
            {
                this.btnSalesSortR.Enabled = false;
                this.btnSalesSortF.Enabled = false;
            }
            else if (pageId == 1 && pageId < pageCount)
            {
                this.btnSalesSortR.Enabled = false;
                this.btnSalesSortF.Enabled = true;
            }
            else if (pageId > 1 && pageId < pageCount)
            {
                this.btnSalesSortR.Enabled = true;
                this.btnSalesSortF.Enabled = true;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                this.btnSalesSortR.Enabled = true;
                this.btnSalesSortF.Enabled = false;
            }
            // A page count of 0 is shown as 1 page.
            this.lblPageCount.Text = string.Format("一共：{0} 页", (pageCount == 0 ? 1 : pageCount));
            this.lblRowCount.Text = string.Format("一共：{0} 行", rowCount);
            this.lblPageId.Text = string.Format("当前显示第：{0} 页", SalesSortReportManageQuery.PageId);
        }

        private void btnSalesSortR_Click(object sender, EventArgs e)
        {
            // The assignment updates the shared PageId and passes the new value in one step. Page
            // 1 disables this button, so PageId does not go below 1 through it.
            SalesSortSearchByPageId(SalesSortReportManageQuery.PageId = SalesSortReportManageQuery.PageId - 1);
        }

        private void btnSalesSortF_Click(object sender, EventArgs e)
        {
            SalesSortSearchByPageId(SalesSortReportManageQuery.PageId = SalesSortReportManageQuery.PageId + 1);
        }

        private void btnSalesSortReport_Click(object sender, EventArgs e)
        {
            // The export always passes user id 1. A result of 0 or -1 shows an error message, and
            // any other value counts as success.
            int userId = 1;
            DateTime bTime = dtpBTime.Value;  //开始时间
            DateTime eTime = dtpETime.Value;  //结束时间

            int bResult = SalesSortReportManageQuery.SelesSortReport(userId, bTime, eTime);
            if (bResult == 0)
            {
                MessageBox.Show("导出Exce错误！");

                return;
            }
            if (bResult == -1)
            {
                MessageBox.Show("填充会员卡错误！");

                return;
            }
            MessageBox.Show("导出成功！");
        }

        private void SalesSortReportQueryForm_Load(object sender, EventArgs e)
        {
            // The start time is the same day one month back at 23:59:59. For example, on March 15
            // it becomes February 15 23:59:59. The string is parsed back with the current culture.
            dtpBTime.Value =Convert.ToDateTime(DateTime.Now.AddMonths(-1).ToString("yyyy/MM/dd 23:59:59"));
            dtpETime.Value = DateTime.Now;
            // Index 1 is "20" in the designer's item list.
            cboPageSize.SelectedIndex = 1;
            // Only the designer columns are shown, each bound by its DataPropertyName.
            dgvSalesSortReport.AutoGenerateColumns = false;
            // A 1 ms Windows Forms timer runs the tier load and first search on the UI thread
            // after Load returns. The tick stops the timer first, so the load runs once even when it throws.
            Timer timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 1;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            Timer timer = (Timer)sender;
            if (timer == null) { return; }
            timer.Stop();
            // Binding the data source replaces the designer's placeholder items. Selecting index 0
            // picks the first tier before the initial search runs.
            cboVipType.DataSource = SalesSortReportManageQuery.GetVipeTypeNameAll();
            cboVipType.ValueMember = "VipTypeId";
            cboVipType.DisplayMember = "VipTypeName";
            cboVipType.SelectedIndex = 0;
            btnSalesSortSearch_Click(null, null);
        }
        public SalesSortReportQueryForm()
        {
            InitializeComponent();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
