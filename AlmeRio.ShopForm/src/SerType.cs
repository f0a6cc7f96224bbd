/*
 * Lists service categories one page at a time, adds new ones from the top panel, enables or
 * disables ticked rows in bulk, and edits a single row in an overlay panel. Every refresh goes
 * through the query handler: it builds a where string and resets serItemManage.pageId to 1, then
 * SerItemBind has serItemManage.GetSerItem fill dtSerItem and the paging fields, binds the grid
 * and updates the pager. The row being edited is kept in serItemManage.shopSerItemEdit, set by a
 * grid click and read by the save handler. Ticks exist only in the grid cells, so each rebind
 * discards them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AlmeRio.Entity;
using AlmeRio.ShopForm.SystemSetting;
using AlmeRio.BusinessLogicLayer;

namespace AlmeRio.ShopForm
{
    public partial class SerType : Form
    {
        #region 初始化
        public SerType()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            // The edit button column is added in code rather than in the designer; its fixed
            // caption comes from UseColumnTextForButtonValue, so the bound data never supplies it.
            DataGridViewButtonColumn btnCol = new DataGridViewButtonColumn();
            btnCol.HeaderText = "操作";
            btnCol.UseColumnTextForButtonValue = true;
            btnCol.Text = "编辑";
            btnCol.Name = "Button";
            btnCol.Width = 60;
            // Index 1 places the button right after the tick column, so the tick column keeps
            // index 0.
            this.dgvSerItem.Columns.Insert(1, btnCol);
            // Without this, binding a DataTable would add a column for each data field beside the
            // designer columns, which map to fields through DataPropertyName.
            this.dgvSerItem.AutoGenerateColumns = false;
            // This must come before ClearSerItemEdit, which writes serItemManage.shopSerItemEdit
            // and would throw on a null manager.
            serItemManage = new SerItemManage();
            ClearSerItemEdit();
            ClearSerItem();
            // The first query runs here in the constructor, which is why the Load handler has
            // nothing to do.
            btnSerItemQuery_Click(null, null);
        }
        #endregion
        #region SerType_Load
        private void SerType_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 新增服务分类
        private void btnSerTypeAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty and stops the insert before any entity is
            // built.
            if (this.txtSerTypeNameAdd.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入服务分类名称");
                return;
            }
            ShopItemListEntity shopItemList = new ShopItemListEntity();
            shopItemList.ShopId = ShopParameter.ShopId;
            shopItemList.ShopItemName = this.txtSerTypeNameAdd.Text.Trim();
            if (this.rdoSerTypeYesAdd.Checked)
            {
                shopItemList.State = 1;
            }
            else
            {
                shopItemList.State = 0;
            }
            // Unlike the edit panel, this insert goes straight to the business layer and not
            // through serItemManage.
            ShopItemListBLLBase.Create_ShopItemListInsert(shopItemList);
            MessageBox.Show("操作成功");
            this.txtSerTypeNameAdd.Text = "";
            this.rdoSerTypeYesAdd.Checked = true;
            // Re-running the query returns to page 1 with the current filters, so the new category
            // shows only if it matches them.
            btnSerItemQuery_Click(null, null);
        }
        #endregion

        #region 清除
        /// <summary>
        /// Resets the filters, the pager, the grid and the add panel, and hides the edit overlay.
        /// </summary>
        private void ClearSerItem()
        {
            this.txtSerItemName.Text = "";
            this.cboSerItemState.SelectedIndex = 0;
            this.spSerType.ReSet();
            this.dgvSerItem.DataSource = null;
            this.txtSerTypeNameAdd.Text = "";
            this.rdoSerTypeYesAdd.Checked = true;
            this.pnlSerItemEdit.Visible = false;
        }
        /// <summary>
        /// Clearing shopSerItemEdit makes the next save build a fresh entity unless a grid click
        /// sets it again.
        /// </summary>
        private void ClearSerItemEdit()
        {
            this.txtSerItemNameEdit.Text = "";
            this.rdoSerItemYes.Checked = true;
            this.serItemManage.shopSerItemEdit = null;
        }
        #endregion

        #region 绑定
        private void SerItemBind()
        {
            // Unticking select-all first fires its handler, which clears the ticks on the old rows
            // before they are unbound.
            this.chkSerItemAll.Checked = false;
            this.dgvSerItem.DataSource = null;
            this.serItemManage.GetSerItem();
            // With no table or no rows, the grid stays unbound and the pager is reset, not set to
            // zero pages.
            if (this.serItemManage.dtSerItem != null && this.serItemManage.dtSerItem.Rows.Count > 0)
            {
                this.dgvSerItem.DataSource = this.serItemManage.dtSerItem;
                this.spSerType.SetPage(this.serItemManage.pageCount, this.serItemManage.rowCount, this.serItemManage.pageId);
            }
            else
            {
                this.spSerType.ReSet();
            }
        }
        #endregion

        #region 修改禁用启用
        /// <summary>
        /// Both the enable and the disable buttons use this handler, and the sender's Name picks
        /// the new state. For example, btnSerItemNo sends "0". Any other sender leaves the state
        /// empty.
        /// </summary>
        private void btnSerItemYes_Click(object sender, EventArgs e)
        {
            List<string> idList = new List<string>();//要修改的ItemList
            string state = "";
            switch (((Button)sender).Name)
            {
                case "btnSerItemYes":
                    state = "1";
                    break;
                case "btnSerItemNo":
                    state = "0";
                    break;
            }

            if (this.dgvSerItem.DataSource != null && this.dgvSerItem.Rows.Count > 0)
            {
                // This writes the grid's current table back to the manager before LogOffSerItem
                // runs.
                this.serItemManage.dtSerItem = this.dgvSerItem.DataSource as DataTable;
                for (int i = 0; i < this.dgvSerItem.Rows.Count; i++)
                {
                    // The tick column is read-only, so ticks are stored by code as booleans.
                    // Comparing ToString() with "True" matches boolean true; null counts as unticked.
                    if (this.dgvSerItem.Rows[i].Cells["CheckBoxSerItem"].Value != null && this.dgvSerItem.Rows[i].Cells["CheckBoxSerItem"].Value.ToString().Equals("True"))
                    {
                        idList.Add(this.dgvSerItem.Rows[i].Cells["ShopItemIdSerItem"].Value.ToString());                      
                    }
                }
                // When nothing is ticked, the handler does nothing and shows no message.
                if (idList.Count > 0)
                {
                    this.serItemManage.LogOffSerItem(idList, state);
                    MessageBox.Show("操作成功");
                    this.SerItemBind();
                }
            }
        }
        #endregion
        #region 查询

        private void btnSerItemQuery_Click(object sender, EventArgs e)
        {
            // The filter starts as " 1=1 " so each condition can be appended with " and " no
            // matter which come first.
            string where = " 1=1 ";
            if (this.txtSerItemName.Text.Trim() != "")
            {
                where = where + " and ShopItemName like '%" + this.txtSerItemName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // Index 0 is the blank entry, and it still filters on state=1, so disabled rows appear
            // only when "禁用" is chosen.
            if (this.cboSerItemState.SelectedIndex > 0)
            {
                if (this.cboSerItemState.SelectedItem.ToString().Equals("启用"))
                {
                    where += " and state=1 ";
                }
                else
                {
                    where += " and state=0 ";
                }
            }
            else
            {
                where += " and state=1 ";
            }
            this.serItemManage.where = where;
            // A new filter always goes back to page 1, because the old page number may be past the
            // end of the new result.
            this.serItemManage.pageId = 1;
            this.SerItemBind();
        }
        #endregion

        #region 新增  服务项-隐藏
        /// <summary>
        /// The designer hides this button, so the overlay normally opens only from a row's edit
        /// button.
        /// </summary>
        private void btnSerItemAdd_Click(object sender, EventArgs e)
        {
            ClearSerItemEdit();
            this.pnlSerItemEdit.Visible = true;
        }
        #region 上一页
        private void btnSerItemLast_Click(object sender, EventArgs e)
        {
            // Page numbers start at 1, and the page stays put on the first page.
            if (this.serItemManage.pageId == 1)
            {
                return;
            }
            this.serItemManage.pageId--;
            this.SerItemBind();
        }
        #endregion

        #region 下一页
        private void btnSerItemNext_Click(object sender, EventArgs e)
        {
            // With pageCount 3 and pageId 3, this returns, so the page number never goes past the
            // last page.
            if (this.serItemManage.pageId >= this.serItemManage.pageCount)
            {
                return;
            }
            this.serItemManage.pageId++;
            this.SerItemBind();
        }
        #endregion

        #region 全选服务项
        /// <summary>
        /// Sets every row's tick cell, including rows that are already ticked, in the same way that
        /// CellClick toggles one row.
        /// </summary>
        private void chkSerItemAll_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSerItemAll.Checked)
            {
                for (int i = 0; i < this.dgvSerItem.Rows.Count; i++)
                {
                    this.dgvSerItem.Rows[i].Cells["CheckBoxSerItem"].Value = true;
                }
            }
            else
            {
                for (int i = 0; i < this.dgvSerItem.Rows.Count; i++)
                {
                    this.dgvSerItem.Rows[i].Cells["CheckBoxSerItem"].Value = false;
                }
            }
        }
        /// <summary>
        /// The grid is read-only, so clicks become edits here. Header clicks have RowIndex -1 and
        /// are ignored.
        /// </summary>
        private void dgvSerItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvSerItem.DataSource == null || this.dgvSerItem.Rows.Count == 0)
                return;
            if (e.RowIndex < 0)
                return;
            // The column name is lowercased before it is compared, so "Button" matches the button
            // column added in the constructor.
            if (dgvSerItem.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                this.serItemManage.shopSerItemEdit = null;
                this.serItemManage.shopSerItemEdit = new ShopItemListEntity();
                // Only the id and the shop come from the row here. The name and the state are
                // copied into the panel controls, and the save handler reads them back from there.
                this.serItemManage.shopSerItemEdit.ShopItemId = Convert.ToInt32(dgvSerItem.Rows[e.RowIndex].Cells["ShopItemIdseritem"].Value);
                this.serItemManage.shopSerItemEdit.ShopId = ShopParameter.ShopId;
                this.txtSerItemNameEdit.Text = dgvSerItem.Rows[e.RowIndex].Cells["ShopItemNameserItem"].Value.ToString();
                // The state cell is compared with the text "启用", so the bound data must hold state
                // as that display text and not as 1 or 0.
                if (dgvSerItem.Rows[e.RowIndex].Cells["stateserItem"].Value.ToString().Equals("启用"))
                {
                    this.rdoSerItemYes.Checked = true;
                }
                else
                {
                    this.rdoSerItemNo.Checked = true;
                }
                this.pnlSerItemEdit.Visible = true;
            }
            else if (dgvSerItem.Columns[e.ColumnIndex].Name.ToLower().Equals("checkboxseritem"))
            {
                // A null or false tick becomes true, and true becomes false.
                if (dgvSerItem.Rows[e.RowIndex].Cells["checkboxseritem"].Value != null && dgvSerItem.Rows[e.RowIndex].Cells["checkboxseritem"].Value.ToString() == "True")
                {
                    this.dgvSerItem.Rows[e.RowIndex].Cells["checkboxseritem"].Value = false;
                }
                else
                {
                    this.dgvSerItem.Rows[e.RowIndex].Cells["checkboxseritem"].Value = true;
                }
            }
        }
        #endregion

        #region 返回
        /// <summary>
        /// Closes the overlay and drops the pending edit entity, so nothing that was entered in the
        /// panel is kept.
        /// </summary>
        private void btnSerItemBack_Click(object sender, EventArgs e)
        {
            ClearSerItemEdit();
            this.pnlSerItemEdit.Visible = false;
        }
        #endregion

        #region 修改保存
        private void btnSerItemSave_Click(object sender, EventArgs e)
        {
            if (this.txtSerItemNameEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入服务分类名称");
                return;
            }
            // When the overlay was opened through btnSerItemAdd, no entity exists yet, so one is
            // created here.
            if (this.serItemManage.shopSerItemEdit == null)
            {
                this.serItemManage.shopSerItemEdit = new ShopItemListEntity();
            }
            this.serItemManage.shopSerItemEdit.ShopId = ShopParameter.ShopId;
            this.serItemManage.shopSerItemEdit.ShopItemName = this.txtSerItemNameEdit.Text.Trim();
            if (this.rdoSerItemYes.Checked)
            {
                this.serItemManage.shopSerItemEdit.State = 1;
            }
            else
            {
                this.serItemManage.shopSerItemEdit.State = 0;
            }
            // A positive ShopItemId, set only by a grid click, means an update. Anything else is
            // inserted.
            if (this.serItemManage.shopSerItemEdit.ShopItemId > 0)
            {
                this.serItemManage.UpdateSerItem(this.serItemManage.shopSerItemEdit);
            }
            else
            {
                this.serItemManage.InsertSerItem(this.serItemManage.shopSerItemEdit);
            }
            MessageBox.Show("操作成功");
            // The list is refreshed before the overlay is hidden and the edit state is cleared, so
            // the grid shows the saved change on page 1.
            this.btnSerItemQuery_Click(null, null);
            this.pnlSerItemEdit.Visible = false;
            ClearSerItemEdit();
        }
        #endregion


        #endregion
       
      
    }
}
