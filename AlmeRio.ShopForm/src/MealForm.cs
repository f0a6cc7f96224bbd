/*
 * Drives a meal-package screen made of a paged package list, an edit panel with service and
 * product grids, and two picker panels laid over that edit panel. All paging counters and every
 * data call go through one lazily created ShopMealInfoManage. This shared counter state is how the
 * list (PageId/PageSize), the service picker (SPageId/SPageSize) and the product picker
 * (PPageId/PPageSize) keep their place between clicks. Loading runs from a one-shot timer that
 * binds the first page. The add or edit button fills and shows pnlMealInfo, and the pickers merge
 * checked rows into the edit grids. Each grid change recomputes the total through
 * GetMealInfoPrice, and Save writes the header and then the details before rebinding page one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.Entity;
using AlmeRio.ShopForm.SystemSetting;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 套餐基本信息
    /// </summary>
    public partial class MealForm : Form
    {
        /// <summary>
        /// Backing field for the package being edited. Setting it to null makes the next MealInfo
        /// read build a fresh entity.
        /// </summary>
        private ShopMealInfoEntity mealInfo;
        private ShopMealInfoEntity MealInfo
        {
            // Lazy creation lets btnMealInfoAdd_Click clear the field and still hand
            // btnMISave_Click a new, empty entity instead of the last one edited.
            get { return mealInfo ?? (mealInfo = new ShopMealInfoEntity()); }
            set { mealInfo = value; }
        }

        /// <summary>
        /// Single manager instance shared by every handler. Its PageId, SPageId, PPageId and MealId
        /// values are the form's paging and mode state.
        /// </summary>
        private ShopMealInfoManage _shopMealInfoManage;
        private ShopMealInfoManage ShopMealInfoManage
        {
            get
            {
                // Created on first access, so the first handler to touch ShopMealInfoManage fixes
                // the instance that all later calls reuse.
                return _shopMealInfoManage ?? (_shopMealInfoManage = new ShopMealInfoManage());
            }
            set
            {
                _shopMealInfoManage = value;
            }
        }
        public bool IsDiaplay { get; set; }

        /// <summary>
        /// Resets only the direct children of the given panel. Controls inside nested panels such
        /// as pnlMIItemServer and pnlMIProductClass are not visited.
        /// </summary>
        private void ControlsInitialization(System.Windows.Forms.Panel panel)
        {
            // A null panel is ignored rather than throwing.
            if (panel == null)
            {
                return;
            }
            // Labels match none of the branches, so the total shown in txtMIPrice (a Label)
            // survives; timer_Tick sets it to "0.00" right afterwards.
            foreach (var control in panel.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Text = "";
                }
                else if (control is DataGridView)
                {
                    ((DataGridView)control).DataSource = null;
                }
                else if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
                else if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMealInfoSelect_Click(object sender, EventArgs e)
        {
            // The assignment both stores 1 in PageId and passes 1, so a new search always restarts
            // at the first page.
            MealSelectByPageId(ShopMealInfoManage.PageId = 1);
        }

        private void btnMIR_Click(object sender, EventArgs e)
        {
            // Decrements the stored page before querying, e.g. page 3 becomes 2.
            // DisplayPageFootInfo disables this button on page 1, which keeps the value from
            // reaching 0 here.
            MealSelectByPageId(ShopMealInfoManage.PageId -= 1);
        }

        private void btnMIF_Click(object sender, EventArgs e)
        {
            // Increments the stored page before querying. The footer disables this button on the
            // last page.
            MealSelectByPageId(ShopMealInfoManage.PageId += 1);
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMealInfoAdd_Click(object sender, EventArgs e)
        {
            // MealId 0 puts the form in add mode, which is what lets txtMIMealName_Validated run
            // the duplicate-name check.
            ShopMealInfoManage.MealId = 0;
            pnlMealInfo.Dock = DockStyle.Fill;
            dgvMIServerList.DataSource = null;
            dgvMIProductList.DataSource = null;
            chkMIState.Checked = true;
            
            ChangeColumnsBackColor();
            // Drops the previously edited entity so Save fills a new one from the MealInfo getter.
            MealInfo = null;
            // This label text doubles as the mode flag: btnMISave_Click compares it to the same
            // string to choose Add over Update, so both must change together.
            lblMIMessage.Text = "添加操作";
            string rq;
            dtpMIBTIME.Value = DateTime.Now;
            // End date is three months ahead at 23:59:59 on that day. It is formatted to text and
            // parsed back with the current culture.
            rq = DateTime.Now.AddMonths(3).ToString("yyyy/MM/dd 23:59:59");
            DateTime date = Convert.ToDateTime(rq);
            dtpMIETime.Value = date;
            // Refreshes the date error label; Save returns early while it is visible.
            lblTimeValid.Visible = dtpMIBTIME.Value > dtpMIETime.Value;
            pnlMealInfo.Visible = true;
        }

        private void cboMIPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The drop-down list only offers "20", "30" and "40", so int.Parse cannot fail on user
            // input.
            ShopMealInfoManage.PageSize = int.Parse(cboMIPageSize.Text);
        }
        /// <summary>
        /// 手动启用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMIEnable_Click(object sender, EventArgs e)
        {
            // Collects the ids of ticked rows on the shown page, marks them enabled, and rebinds
            // the current page. The returned page and row counts are not shown in the footer.
            int pageCount = 1, rowCount;
            var selectMealArray = new List<int>();
            foreach (DataGridViewRow row in dgvShopMealInfo.Rows)
            {
                // Skips any null row entry.
                if (row == null) continue;

                var cell = (DataGridViewCheckBoxCell)row.Cells["Checked"];

                // Convert.ToBoolean turns a never-clicked (null) cell into false, so only ticked
                // rows count.
                bool flag = Convert.ToBoolean(cell.Value);

                if (flag)
                {
                    // Reads the hidden MealId column, which is bound to the MealId property.
                    selectMealArray.Add(int.Parse(row.Cells["MealId"].Value.ToString()));
                }
            }

            // Called even when nothing is ticked, with an empty array.
            ShopMealInfoManage.SetShopMealState(selectMealArray.ToArray(), true, ShopMealInfoManage.PageSize);
            // Passes the combo text as page size and a null name, so the name filter from
            // txtMealName is dropped after toggling.
            dgvShopMealInfo.DataSource = ShopMealInfoManage.Bind(int.Parse(cboMIPageSize.Text), null, ShopMealInfoManage.PageId,
                out pageCount, out rowCount);
        }
        /// <summary>
        /// 手动禁止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMIDisabled_Click(object sender, EventArgs e)
        {
            // Same collection pass as btnMIEnable_Click, but it sets the state to false and takes
            // the page size from the manager.
            int pageCount = 1, rowCount;
            var selectMealArray = new List<int>();
            foreach (DataGridViewRow row in dgvShopMealInfo.Rows)
            {
                if (row == null) continue;

                var cell = (DataGridViewCheckBoxCell)row.Cells["Checked"];

                bool flag = Convert.ToBoolean(cell.Value);

                if (flag)
                {
                    selectMealArray.Add(int.Parse(row.Cells["MealId"].Value.ToString()));
                }
            }

            // Passes false to mark every ticked package as disabled.
            ShopMealInfoManage.SetShopMealState(selectMealArray.ToArray(), false, ShopMealInfoManage.PageSize);
            dgvShopMealInfo.DataSource = ShopMealInfoManage.Bind(ShopMealInfoManage.PageSize, null, ShopMealInfoManage.PageId,
                out pageCount, out rowCount);
        }
        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvShopMealInfo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row.
            if (e.RowIndex < 0) return;
            // Both detail grids are cleared on any data-row click, before the code checks that the
            // edit button was hit.
            dgvMIServerList.DataSource = null;
            dgvMIProductList.DataSource = null;
            if (dgvShopMealInfo.CurrentCell.Value == null)
            {
                return;
            }
            // Button cells show their column text because of UseColumnTextForButtonValue. Only the
            // "编辑" cell continues; other cells leave here.
            if (dgvShopMealInfo.CurrentCell.Value.ToString() != "编辑") return;
            pnlMealInfo.Dock = DockStyle.Fill;
            if (dgvShopMealInfo.Rows[e.RowIndex].Cells["MealId"].Value == null)
            {
                return;
            }
            
            var mealId = int.Parse(dgvShopMealInfo.Rows[e.RowIndex].Cells["MealId"].Value.ToString());
            // Loads the stored package. Copying its MealId into the manager switches the form to
            // edit mode, which also turns off the duplicate-name check.
            MealInfo = ShopMealInfoManage.GetShopMealInfo(mealId);
            ShopMealInfoManage.MealId = MealInfo.MealId;
            if (ShopMealInfoManage.MealId > 0)
            {
                lblMIMealName.Visible = false;
            }
            lblMIMessage.Text = "编辑操作";
            txtMIMealName.Text = MealInfo.MealName;
            // The total label and the editable actual-price box both start from the stored price
            // with two decimals, e.g. 88.5 shows as "88.50".
            txtMIPrice.Text = MealInfo.MealPrice.ToString("0.00");
            txtPrice.Text = txtMIPrice.Text;
            // State 1 means enabled; any other value leaves the box unchecked.
            chkMIState.Checked = MealInfo.State == 1;
            txtMIRemark.Text = MealInfo.MealRemark;
            dtpMIBTIME.Value = MealInfo.MealBTime;
            dtpMIETime.Value = MealInfo.MealETime;
            lblTimeValid.Visible = dtpMIBTIME.Value > dtpMIETime.Value;
            
            ChangeColumnsBackColor();
            dgvMIServerList.DataSource = ShopMealInfoManage.GetServerClassArrary(MealInfo.MealId);
            // Reads the backing field, which holds the same object that MealInfo received just
            // above.
            dgvMIProductList.DataSource = ShopMealInfoManage.GetProductClassArrary(mealInfo.MealId, -1);  
            pnlMealInfo.Visible = true;
        }
        private void ChangeColumnsBackColor()
        {
        }

        /// <summary>
        /// Validates only the quantity (MINum) column. Blank text is accepted. Anything
        /// decimal.Parse rejects sets the row error, shows a message box and cancels, which keeps
        /// focus in the cell. For example, "2.5" passes and "abc" fails.
        /// </summary>
        private void dgvMIProductList_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvMIProductList.Columns["MINum"] == null)
            {
                return;
            }
            if (e.ColumnIndex != dgvMIProductList.Columns["MINum"].Index) return;
            try
            {
                if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
                {
                    // The parsed value is discarded; the call only serves as a test.
                    decimal.Parse(e.FormattedValue.ToString());
                }
            }
            catch (Exception)
            {

                dgvMIProductList.Rows[e.RowIndex].ErrorText = "必须输入数字";
                MessageBox.Show("请输入数字 ");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Both pickers run the same comparison when they lose focus, so editing either date
        /// refreshes the error label.
        /// </summary>
        private void dtpMIBTIME_Validated(object sender, EventArgs e)
        {
            lblTimeValid.Visible = dtpMIBTIME.Value > dtpMIETime.Value;
        }

        private void dtpMIETime_Validated(object sender, EventArgs e)
        {
            lblTimeValid.Visible = dtpMIBTIME.Value > dtpMIETime.Value;
        }
        private void btnMIPR_Click(object sender, EventArgs e)
        {
            // Moves the product picker back one page. DisplayPageFootInfoForPro disables this
            // button on page 1.
            ProductSelectForMealByPageId(ShopMealInfoManage.PPageId -= 1);
        }

        private void btnMIPF_Click(object sender, EventArgs e)
        {
            ProductSelectForMealByPageId(ShopMealInfoManage.PPageId += 1);
        }
        private void btnMISR_Click(object sender, EventArgs e)
        {
            // Moves the service picker back one page using the manager's SPageId counter.
            ServerSelectForMealByPageId(ShopMealInfoManage.SPageId -= 1);
        }

        private void btnMISF_Click(object sender, EventArgs e)
        {
            ServerSelectForMealByPageId(ShopMealInfoManage.SPageId += 1);
        }
        private void btnMIPSelect_Click(object sender, EventArgs e)
        {
            // Opening the product picker always starts from page 1.
            ShopMealInfoManage.PPageId = 1;
            foreach (DataGridViewRow row in dgvMIProductClass.Rows)
            {
                var cell = (DataGridViewCheckBoxCell)row.Cells["ClassChecked1"];
                // 0 reads as false when the picker's choose button later calls Convert.ToBoolean,
                // which clears ticks left from the last visit.
                cell.Value = 0;
            }
            // Stretches the picker over the whole edit panel, measured when the picker opens, so
            // it hides the edit fields underneath.
            pnlMIProductClass.Width = pnlMealInfo.Width;
            pnlMIProductClass.Height = pnlMealInfo.Height;
            pnlMIProductClass.Location = new System.Drawing.Point(0, 0);
            pnlMIProductClass.Visible = true;
            ProductSelectForMealByPageId(ShopMealInfoManage.PPageId);
        }

        private void btnMISSelect_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvMIItemServer.Rows)
            {
                var cell = (DataGridViewCheckBoxCell)row.Cells["ItemChecked"];
                cell.Value = 0;
            }
            pnlMIItemServer.Width = pnlMealInfo.Width;
            pnlMIItemServer.Height = pnlMealInfo.Height;
            pnlMIItemServer.Location = new System.Drawing.Point(0, 0);
            pnlMIItemServer.Visible = true;
            // The assignment resets SPageId to 1 and passes 1.
            ServerSelectForMealByPageId(ShopMealInfoManage.SPageId = 1);
        }
        private void btnMIPProductSelect_Click(object sender, EventArgs e)
        {
            // A new product search restarts at page 1.
            ProductSelectForMealByPageId(ShopMealInfoManage.PPageId = 1);
        }

        private void btnMIISelect_Click(object sender, EventArgs e)
        {
            ServerSelectForMealByPageId(ShopMealInfoManage.SPageId = 1);
        }
        /// <summary>
        /// 查询 套餐管理
        /// </summary>
        /// <param name="pageId"></param>
        private void MealSelectByPageId(int pageId)
        {
            int pageCount = 1, rowCount;
            // A blank page-size combo falls back to 20 rows.
            int pageSize = Convert.ToInt32(string.IsNullOrEmpty(cboMIPageSize.Text.Trim()) ? "20" : cboMIPageSize.Text.Trim());
            string mealName = txtMealName.Text.Trim();
            dgvShopMealInfo.DataSource = ShopMealInfoManage.Bind(pageSize, mealName, pageId, out pageCount, out rowCount);
            // The footer shows the manager's PageId, which every caller sets to the same value it
            // passes as pageId.
            DisplayPageFootInfo(pageCount, rowCount, ShopMealInfoManage.PageId);
        }
        /// <summary>
        /// 查询 配件管理
        /// </summary>
        /// <param name="pageId"></param>
        private void ProductSelectForMealByPageId(int pageId)
        {
            string strNo = txtMIPNo.Text.Trim();
            string strBrand = txtMIPBrand.Text.Trim();
            string strName = txtMIPName.Text.Trim();
            string maxName = txtMIPMaxType.Text.Trim();
            string minName = txtMIPMinType.Text.Trim();
            string pagesize = cboMIPPageSize.Text;
            // Defaults to 10 rows, then the combo text overrides it when present.
            ShopMealInfoManage.PPageSize = 10;
            if (!string.IsNullOrEmpty(pagesize))
            {
                ShopMealInfoManage.PPageSize = int.Parse(pagesize);
            }
            var pagecount = 1;
            var rowcount = 0;
            // The placeholder row inserted in timer_Tick has ID 0. A DBNull selection is also
            // mapped to 0.
            var property = Convert.ToInt32(cboProperty.SelectedValue == DBNull.Value ? "0" : cboProperty.SelectedValue);
            // The boutique filter is sent as 1 when checked and 0 otherwise.
            int chkBzBoutique = chkBoutique.Checked ? 1 : 0;
            DataTable dt = ShopMealInfoManage.GetShopProductClass(property, chkBzBoutique, strNo, strBrand, strName, maxName, minName, pageId, ShopMealInfoManage.PPageSize,
                out pagecount, out rowcount);
            dgvMIProductClass.DataSource = dt;
            DisplayPageFootInfoForPro(pagecount, rowcount, ShopMealInfoManage.PPageId);
        }

        /// <summary>
        /// 查询 服务管理
        /// </summary>
        /// <param name="pageId"></param>
        private void ServerSelectForMealByPageId(int pageId)
        {
            int pageCount = 1, rowCount = 0;

            string strIName = txtMIIName.Text.Trim();
            string strSName = txtMISName.Text.Trim();
            // Same rule as the product picker: 10 rows unless the combo has text.
            ShopMealInfoManage.SPageSize = 10;
            if (!string.IsNullOrEmpty(cboMIISPageSize.Text))
            {
                ShopMealInfoManage.SPageSize = int.Parse(cboMIISPageSize.Text);
            }
            dgvMIItemServer.DataSource = ShopMealInfoManage.GetShopItemServer(strIName, strSName, pageId, ShopMealInfoManage.SPageSize, out pageCount,
                out rowCount);
            // Keeps the page count on the manager for later reads.
            ShopMealInfoManage.SPageCount = pageCount;
            DisplayPageFootInfoForSer(pageCount, rowCount, ShopMealInfoManage.SPageId);
        }

        /// <summary>
        /// 服务分页
        /// </summary>
        /// <param name="pageCount"></param>
        /// <param name="rowCount"></param>
        /// <param name="pageId"></param>
        private void DisplayPageFootInfoForSer(int pageCount, int rowCount, int pageId)
        {
            lblMSPageCount.Text = string.Format("一共: {0} 页", pageCount);
            lblMSRowCount.Text = string.Format("一共: {0} 条", rowCount);
            lblMSPageId.Text = string.Format("当前显示第: {0} 页", pageId);
            // The back button starts disabled and the branches below re-enable it. For example,
            // page 1 of 3 enables only next, page 3 of 3 only back, and page 2 of 3 both. With 0
            // pages none of the branches match, so back stays off and next keeps its previous
            // state.
            btnMISR.Enabled = false;
            if (pageCount == 1)
            {
                btnMISF.Enabled = false;
            }
            if (pageId == 1 && pageId < pageCount)
            {
                btnMISR.Enabled = false;
                btnMISF.Enabled = true;
            }
            else if (pageId == 1 && pageId == pageCount)
            {
                btnMISR.Enabled = false;
                btnMISF.Enabled = false;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                btnMISR.Enabled = true;
                btnMISF.Enabled = false;
            }
            else if (pageId > 1 && pageId < pageCount)
            {
                btnMISR.Enabled = true;
                btnMISF.Enabled = true;
            }
        }

        /// <summary>
        /// 配件分页
        /// </summary>
        /// <param name="pageCount"></param>
        /// <param name="rowCount"></param>
        /// <param name="pageId"></param>
        private void DisplayPageFootInfoForPro(int pageCount, int rowCount, int pageId)
        {
            lblMPPageCount.Text = string.Format("一共: {0} 页", pageCount);
            lblMPRowCount.Text = string.Format("一共: {0} 条", rowCount);
            lblMPPageId.Text = string.Format("当前显示第: {0} 页", pageId);
            // Same pattern as the service footer, except no default is set first. When pageCount
            // is 0, no branch matches and both buttons keep their previous state.
            if (pageId == 1 && pageId == pageCount)
            {
                btnMIPR.Enabled = false;
                btnMIPF.Enabled = false;
            }
            else if (pageId == 1 && pageId < pageCount)
            {
                btnMIPR.Enabled = false;
                btnMIPF.Enabled = true;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                btnMIPR.Enabled = true;
                btnMIPF.Enabled = false;
            }
            else if (pageId > 1 && pageId < pageCount)
            {
                btnMIPR.Enabled = true;
                btnMIPF.Enabled = true;
            }
        }


        /// <summary>
        ///  套餐分页
        /// </summary>
        /// <param name="pageCount"></param>
        /// <param name="rowCount"></param>
        /// <param name="pageId"></param>
        private void DisplayPageFootInfo(int pageCount, int rowCount, int pageId)
        {
            lblMIPageCount.Text = string.Format("一共: {0} 页", pageCount);
            lblMIRowCount.Text = string.Format("一共: {0} 条", rowCount);
            lblMIPageId.Text = string.Format("当前显示第: {0} 页", pageId);
            // Page 1 of 1 disables both buttons, and a middle page enables both. With zero pages
            // both buttons are left unchanged.
            if (pageId == 1 && pageId == pageCount)
            {
                btnMIR.Enabled = false;
                btnMIF.Enabled = false;
            }
            else if (pageId == 1 && pageId < pageCount)
            {
                btnMIR.Enabled = false;
                btnMIF.Enabled = true;
            }
            else if (pageId > 1 && pageId == pageCount)
            {
                btnMIR.Enabled = true;
                btnMIF.Enabled = false;
            }
            else if (pageId > 1 && pageId < pageCount)
            {
                btnMIR.Enabled = true;
                btnMIF.Enabled = true;
            }
        }

        private void dgvMIServerList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // Guards against clicks landing when no cell is current or the cell is empty.
            if (dgvMIServerList.CurrentRow == null || dgvMIServerList.CurrentCell == null || dgvMIServerList.CurrentCell.Value == null) return;

            // Only the "删除" button cell deletes; clicks on other cells do nothing.
            if (dgvMIServerList.CurrentCell.Value.ToString() != "删除") return;

            ((DataRowView)dgvMIServerList.CurrentRow.DataBoundItem).Delete(); // mono: Rows.Remove leaves a bound grid's table as it was
            // The package total is recomputed from the remaining rows.
            GetMealInfoPrice();
        }

        private void dgvMIProductList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dgvMIProductList.CurrentRow == null || dgvMIProductList.CurrentCell == null ||
                dgvMIProductList.CurrentCell.Value == null) return;

            // Same delete-button rule as the service grid.
            if (dgvMIProductList.CurrentCell.Value.ToString() != "删除") return;

            ((DataRowView)dgvMIProductList.CurrentRow.DataBoundItem).Delete(); // mono: Rows.Remove leaves a bound grid's table as it was
            // Recalculates the total without the removed product row.
            GetMealInfoPrice();
        }

        private void txtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits (48-57), backspace (8) and '.' (46) get through; every other key is
            // swallowed.
            if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                if (e.KeyChar != 8 && e.KeyChar != 46)
                {
                    e.Handled = true;
                    return;
                }
            }

            if (e.KeyChar == 46)
            {

                // A leading '.' is refused.
                if (txtPrice.Text.Length <= 0)
                {
                    e.Handled = true;

                    return;
                }
                float f;
                float oldf;
                bool b1 = false, b2 = false;
                b2 = float.TryParse(txtPrice.Text, out oldf);
                // Tests the text with '.' appended at the end, wherever the caret is. "12" becomes
                // "12." and parses, so the key is allowed. "1.2" becomes "1.2.", which fails, and
                // because "1.2" parses the key is blocked. If the current text does not parse, the
                // key goes through.
                b1 = float.TryParse(txtPrice.Text + e.KeyChar.ToString(), out f);
                if (!b1)
                {
                    e.Handled = b2;
                }
            }

        }
        private void btnMISave_Click(object sender, EventArgs e)
        {
            // Save silently does nothing while the duplicate-name or date error label is showing.
            if (lblMIMealName.Visible || lblTimeValid.Visible)
            {
                return;
            }
            var pageCount = 1;
            if (string.IsNullOrEmpty(txtMIMealName.Text))
            {
                MessageBox.Show("套餐名称不能为空！");
                return;
            }
            var rowCount = 0;
            // Starts as the edited package's id. In add mode it is replaced by the id that
            // ShopMealInfoAdd returns, and that id is used for the detail rows.
            var mealId = MealInfo.MealId;
            MealInfo.MealName = txtMIMealName.Text;
            MealInfo.CreateTime = DateTime.Now;
            MealInfo.MealBTime = dtpMIBTIME.Value;
            MealInfo.MealETime = dtpMIETime.Value;
            // Creator and shop are taken from the static ShopParameter values.
            MealInfo.CreateUser = ShopParameter.UserId;
            MealInfo.ShopId = ShopParameter.ShopId;
            MealInfo.State = chkMIState.Checked ? 1 : 0;
            decimal mealPrice;
            // If txtPrice does not parse, MealPrice keeps whatever the entity already held.
            if (decimal.TryParse(txtPrice.Text, out mealPrice))
            {
                MealInfo.MealPrice = mealPrice;
            }
            MealInfo.MealRemark = txtMIRemark.Text;
            if (lblMIMessage.Text == "添加操作")
            {
                mealId = ShopMealInfoManage.ShopMealInfoAdd(MealInfo);
            }
            else
            {
                ShopMealInfoManage.ShopMealInfoUpdate(MealInfo);
            }
            // The edit panel stays open when CreateMealInfoDetail returns false. The fields below
            // are cleared either way.
            pnlMealInfo.Visible = !ShopMealInfoManage.CreateMealInfoDetail(dgvMIServerList, dgvMIProductList, mealId);
            
            dgvMIServerList.DataSource = null;
            dgvMIProductList.DataSource = null;
            txtMIMealName.Text = null;
            txtMIPrice.Text = "0.00";
            txtPrice.Text = txtMIPrice.Text;
            txtMIRemark.Text = null;
            // Clearing MealId returns the form to add mode for the duplicate-name check.
            ShopMealInfoManage.MealId = 0;
            ShopMealInfoManage.PageId = 1;
            ShopMealInfoManage.PageCount = 1;
            ShopMealInfoManage.RowCount = 0;
            // Rebinds page one with no name filter, so the list shows the saved package among all
            // others.
            dgvShopMealInfo.DataSource = ShopMealInfoManage.Bind(ShopMealInfoManage.PageSize, null, ShopMealInfoManage.PageId,
                out pageCount, out rowCount);

            ShopMealInfoManage.PageId = 1;
            // Stores the fresh counts on the manager before drawing the footer from them.
            ShopMealInfoManage.PageCount = pageCount;
            ShopMealInfoManage.RowCount = rowCount;
            DisplayPageFootInfo(ShopMealInfoManage.PageCount, ShopMealInfoManage.RowCount, ShopMealInfoManage.PageId);
        }
        private void btnMICancel_Click(object sender, EventArgs e)
        {
            // Closes the edit panel and clears its fields without saving anything.
            dgvMIServerList.DataSource = null;
            dgvMIProductList.DataSource = null;
            txtMIMealName.Text = null;
            txtMIPrice.Text = null;
            txtPrice.Text = txtMIPrice.Text;
            txtMIRemark.Text = null;
            pnlMealInfo.Visible = false;
        }

        private void btnMIISCheck_Click(object sender, EventArgs e)
        {
            // Collects the hidden service ids of the ticked picker rows. The cast to int requires
            // the bound value to be a boxed int.
            var servList = dgvMIItemServer.Rows.Cast<DataGridViewRow>().Select(row => new { row, cell = (DataGridViewCheckBoxCell)row.Cells["ItemChecked"] }).Select(a => new { a, isChecked = Convert.ToBoolean(a.cell.Value) }).Where(a => a.isChecked).Select(a => (int)a.a.row.Cells["MIShopServId"].Value).ToList();
            if (servList.Count > 0)
            {
                // Adds the ids already in the package so that rebinding the grid keeps them. An id
                // picked again ends up in the array twice.
                if (dgvMIServerList.Rows.Count >= 1)
                {
                    foreach (DataGridViewRow row in dgvMIServerList.Rows)
                    {
                        var mealServId = -1;
                        mealServId = row.Cells["ShopServId"].Value == null ? -1 : (int)row.Cells["ShopServId"].Value;
                        if (mealServId != -1)
                        {
                            servList.Add(mealServId);
                        }
                    }
                }
                // Rebinding replaces all rows, so prices typed into the package grid earlier are
                // lost.
                dgvMIServerList.DataSource = ShopMealInfoManage.GetItemList(servList.ToArray());
                foreach (DataGridViewRow row in dgvMIServerList.Rows)
                {
                    // Every row, old or new, gets its package price reset to the service's list
                    // price.
                    row.Cells["ItemTal"].Value = row.Cells["ShopServPrice"].Value;
                }
                GetMealInfoPrice();
            }

            txtMIIName.Text = "";
            txtMISName.Text = "";
            // The manager's page size is reset; the next ServerSelectForMealByPageId call reads it
            // again from the combo.
            ShopMealInfoManage.SPageSize = 1;
            cboMIISPageSize.SelectedIndex = 0;
            pnlMIItemServer.Visible = false;
        }

        private void txtMIPCheck_Click(object sender, EventArgs e)
        {
            var proTypeList = new List<int>();
            foreach (DataGridViewRow row in dgvMIProductClass.Rows)
            {
                var cell = (DataGridViewCheckBoxCell)row.Cells["ClassChecked1"];
                bool flag = Convert.ToBoolean(cell.Value);
                if (flag)
                {
                    // Reads the hidden product id column; the cast requires a boxed int.
                    proTypeList.Add((int)row.Cells["proId1"].Value);
                }
            }
            if (proTypeList.Count > 0)
            {
                if (dgvMIProductList.Rows.Count >= 1)
                {
                    foreach (DataGridViewRow row in dgvMIProductList.Rows)
                    {
                        var mealProId = -1;
                        // Existing product rows are kept by adding their ids before the grid is
                        // rebound.
                        mealProId = row.Cells["ShopProductId"].Value == null ? -1 : (int)row.Cells["ShopProductId"].Value;
                        if (mealProId != -1)
                        {
                            proTypeList.Add(mealProId);
                        }
                    }
                }
                dgvMIProductList.DataSource = ShopMealInfoManage.GetProductClass(proTypeList.ToArray());
                foreach (DataGridViewRow row in dgvMIProductList.Rows)
                {
                    // Every row gets quantity 1 and the product's list price again, which discards
                    // earlier edits.
                    row.Cells["MINum"].Value = 1;
                    row.Cells["MIItemTal"].Value = row.Cells["MIProductPrice"].Value;
                }
                GetMealInfoPrice();
            }
            txtMIPNo.Text = "";
            txtMIPBrand.Text = "";
            txtMIPName.Text = "";
            txtMIPMaxType.Text = "";
            txtMIPMinType.Text = "";
            cboMIPPageSize.SelectedIndex = 0;
            // Reset on close; ProductSelectForMealByPageId reads the size from the combo again
            // next time.
            ShopMealInfoManage.PPageSize = 1;
            pnlMIProductClass.Visible = false;
        }

        /// <summary>
        /// The total is the sum of the service package prices plus price times quantity for each
        /// product row. For example, services at 100 and 50.5 plus a product at 20 x 3 give 210.50.
        /// </summary>
        private void GetMealInfoPrice()
        {
            // A null ItemTal converts to 0, so an empty service cell adds nothing.
            double TalPrice = dgvMIServerList.Rows.Cast<DataGridViewRow>().Sum(row => Convert.ToDouble(row.Cells["ItemTal"].Value));
            foreach (DataGridViewRow row in dgvMIProductList.Rows)
            {
                // Product rows with a null price or quantity are skipped.
                if (row.Cells["MIItemTal"].Value == null || row.Cells["MINum"].Value == null)
                {
                    continue;
                }
                var cellPrice = Convert.ToDouble(row.Cells["MIItemTal"].Value);
                var cellNum = Convert.ToDouble(row.Cells["MINum"].Value ?? 0);
                // Only positive price and quantity pairs add to the total.
                if (cellNum > 0 && cellPrice > 0)
                {
                    TalPrice = TalPrice + (cellPrice * cellNum);
                }
            }
            txtMIPrice.Text = TalPrice.ToString("0.00");
            // The editable actual price is overwritten on every recompute, so a hand-typed
            // discount must be entered after the grids are final.
            txtPrice.Text = txtMIPrice.Text;
        }

        private void txtMIMealName_Validated(object sender, EventArgs e)
        {
            // The name check runs only in add mode (MealId <= 0) and only for a non-empty name.
            // The result shows the error label that blocks Save.
            if (ShopMealInfoManage.MealId <= 0 && !string.IsNullOrEmpty(txtMIMealName.Text))
            {
                lblMIMealName.Visible = ShopMealInfoManage.ValideMealInfoByName(txtMIMealName.Text);
            }
        }

        /// <summary>
        /// 不允许输入空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMIMealName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typed space characters are swallowed.
            if (" ".IndexOf(e.KeyChar) != -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Closes the service picker without merging, after resetting its filters and page size.
        /// </summary>
        private void btnMIIBack_Click(object sender, EventArgs e)
        {
            txtMIIName.Text = "";
            txtMISName.Text = "";
            ShopMealInfoManage.SPageSize = 1;
            cboMIISPageSize.SelectedIndex = 0;
            pnlMIItemServer.Visible = false;
        }

        /// <summary>
        /// Closes the product picker without merging, after resetting its filters.
        /// </summary>
        private void btnMIPProductBack_Click(object sender, EventArgs e)
        {
            txtMIPNo.Text = "";
            txtMIPBrand.Text = "";
            txtMIPName.Text = "";
            txtMIPMaxType.Text = "";
            txtMIPMinType.Text = "";
            cboMIPPageSize.SelectedIndex = 0;
            ShopMealInfoManage.PPageSize = 1;
            pnlMIProductClass.Visible = false;
        }

        private void txtMIPrice_LostFocus(object sender,EventArgs e)
        {
            // Rewrites the total with N2 formatting, which uses the current culture's group
            // separator; a blank value becomes 0.
            txtMIPrice.Text = String.Format("{0:N2}",Convert.ToDecimal(string.IsNullOrEmpty(txtMIPrice.Text.Trim()) ? "0.00" : txtMIPrice.Text.Trim()));
            txtPrice.Text = txtMIPrice.Text;
        }

        private void dgvMIServerList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMIServerList.CurrentRow == null || dgvMIServerList.Columns["ItemTal"] == null || 
                e.ColumnIndex != dgvMIServerList.Columns["ItemTal"].Index)
            {
                return;
            }
            // Only the package-price column is reformatted. Blank text becomes 0, and "12.5"
            // becomes "12.50"; then the total is recomputed.
            dgvMIServerList.CurrentCell.Value = String.Format("{0:N2}",Convert.ToDecimal(dgvMIServerList.CurrentCell.Value == null || string.IsNullOrEmpty(dgvMIServerList.CurrentCell.Value.ToString()) ? 0 : (dgvMIServerList.CurrentCell.Value)));
            GetMealInfoPrice();
        }

        private void dgvMIProductList_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMIProductList.CurrentRow == null || dgvMIProductList.Columns["MIItemTal"] == null || 
                dgvMIProductList.Columns["MINum"] == null || (e.ColumnIndex != dgvMIProductList.Columns["MIItemTal"].Index &&
                e.ColumnIndex != dgvMIProductList.Columns["MINum"].Index))
            {
                return;
            }

            // Both the price and the quantity columns get N2 text written back, e.g. quantity 3
            // becomes "3.00". GetMealInfoPrice converts that back to 3.
            dgvMIProductList.CurrentCell.Value = String.Format("{0:N2}", Convert.ToDecimal(dgvMIProductList.CurrentCell.Value == null || string.IsNullOrEmpty(dgvMIProductList.CurrentCell.Value.ToString()) ? 0 : (dgvMIProductList.CurrentCell.Value)));
            GetMealInfoPrice();
        }

        public MealForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// mealform 加載
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MealForm_Load(object sender, EventArgs e)
        {
            // Loading is done in a one-millisecond timer tick rather than here, so the form can
            // finish loading before the grids are bound and the database is queried. timer_Tick
            // stops the timer first, so the work runs once even when it throws.
            var timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 1;
            timer.Start();
            
        }
        //定時器事件
        void timer_Tick(object sender,EventArgs e)
        {
            Timer timer = (Timer)sender;
            if (timer == null)
            {
                return;
            }
            timer.Stop();
            // Turning off auto-generation before any DataSource is set means only the designer's
            // columns appear, filled by their DataPropertyName.
            dgvShopMealInfo.AutoGenerateColumns = false;
            dgvMIServerList.AutoGenerateColumns = false;
            dgvMIProductList.AutoGenerateColumns = false;
            dgvMIItemServer.AutoGenerateColumns = false;
            dgvMIProductClass.AutoGenerateColumns = false;
            IList<DictionaryEntity> list = ShopMealInfoManage.GetDictionaryForProperty();
            DictionaryEntity dicEntity = new DictionaryEntity();
            dicEntity.ID = 0;
            dicEntity.DicName = "--请选择--";
            // The placeholder entry with ID 0 goes first, which is the value
            // ProductSelectForMealByPageId treats as no property filter.
            list.Insert(0, dicEntity);
            cboProperty.DataSource = list;
            // ValueMember and DisplayMember map the combo to the dictionary's ID and DicName
            // fields.
            cboProperty.ValueMember = "ID";
            cboProperty.DisplayMember = "DicName";
            // Selecting index 0 raises SelectedIndexChanged, which stores 20 as the manager's
            // PageSize.
            cboMIPageSize.SelectedIndex = 0;
            cboMIISPageSize.SelectedIndex = 0;
            cboMIPPageSize.SelectedIndex = 0;
            pnlMealInfo.Visible = false;
            // Also unchecks chkMIState, a direct child of the panel; btnMealInfoAdd_Click checks
            // it again.
            ControlsInitialization(pnlMealInfo);
            txtMIPrice.Text = "0.00";
            txtPrice.Text = txtMIPrice.Text;
            // The designer does not wire this handler; it is attached here once.
            txtMIPrice.LostFocus += new EventHandler(txtMIPrice_LostFocus);
            cboMIPageSize.SelectedIndex = 0;
            ShopMealInfoManage.PageId = 1;
            var pageCount = 1;
            int rowCount;
            // Binds the first page with no name filter, and the footer is drawn from the returned
            // counts.
            dgvShopMealInfo.DataSource = ShopMealInfoManage.Bind(int.Parse(cboMIPageSize.Text), null, ShopMealInfoManage.PageId,
                out pageCount, out rowCount);
            ShopMealInfoManage.PageSize = int.Parse(cboMIPageSize.Text);
            ShopMealInfoManage.PageCount = pageCount;
            ShopMealInfoManage.RowCount = rowCount;
            DisplayPageFootInfo(ShopMealInfoManage.PageCount, ShopMealInfoManage.RowCount, ShopMealInfoManage.PageId);
        }

        private void dgvMIProductClass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dgvMIProductClass.CurrentRow == null || dgvMIProductClass.CurrentRow.Cells["ClassChecked1"] == null) return;
            var classCell = dgvMIProductClass.CurrentRow.Cells["ClassChecked1"];
            // Clicking any cell in the row flips its tick. A DBNull or null value counts as
            // unticked, so the first click ticks it.
            dgvMIProductClass.CurrentRow.Cells["ClassChecked1"].Value = !Convert.ToBoolean(classCell.Value == DBNull.Value ? false : classCell.Value);
        }

        private void dgvMIItemServer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (dgvMIItemServer.CurrentRow == null || dgvMIItemServer.CurrentRow.Cells["ItemChecked"] == null) return;
            var classCell = dgvMIItemServer.CurrentRow.Cells["ItemChecked"];
            // Same toggle for the service picker, so a click anywhere on the row selects or
            // deselects it.
            dgvMIItemServer.CurrentRow.Cells["ItemChecked"].Value = !Convert.ToBoolean(classCell.Value == DBNull.Value ? false : classCell.Value);
        }

    }
}
