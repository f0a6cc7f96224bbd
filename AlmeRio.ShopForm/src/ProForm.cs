/*
 * Lists shop parts in a paged grid, filtered by name, number, state and a two-level category, and
 * edits one part at a time in a panel that fills the form. A single ProductManage instance holds
 * the state that every handler shares: the WHERE text, page number and page count, the bound page
 * table dtPro and shopProEdit, the entity being edited. Query builds the filter and resets to page
 * one, and ProBind fetches and binds that page. The edit button loads a row's entity into the
 * panel. Save writes the entity together with the series and service tables bound to the two small
 * grids, then re-queries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

using System.Windows.Forms;
using ListText;
using AlmeRio.ShopForm.Common;
using AlmeRio.ShopForm.SystemSetting;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using System.Data.SqlClient;
using System.Data.OleDb;



namespace AlmeRio.ShopForm
{
    public partial class ProForm : Form
    {
        private SystemSetting.ProductManage proManage;
        public ProForm()
        {
            InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);        //加载数据时出现屏闪现象
            this.UpdateStyles();

            DataGridViewButtonColumn btn = new DataGridViewButtonColumn();
            btn.HeaderText = "操作";
            btn.UseColumnTextForButtonValue = true;
            btn.Text = "编辑";
            btn.Name = "Button";
            btn.Width =60;
            // Inserting at index 1 puts the edit column right after CheckBoxPro; its Name "Button"
            // is what dgvPro_CellContentClick compares, lowercased, to "button".
            this.dgvPro.Columns.Insert(1, btn);
            // With generation off, binding a DataTable only fills the designer columns through
            // their DataPropertyName instead of appending one column per table field.
            this.dgvPro.AutoGenerateColumns = false;

            DataGridViewButtonColumn btnProSer = new DataGridViewButtonColumn();
            btnProSer.HeaderText = "";
            btnProSer.UseColumnTextForButtonValue = true;
            btnProSer.Text = "-";
            btnProSer.Name = "Button";
            btnProSer.Width = 45;
            // The "-" column goes first; dgvProSeries_CellClick deletes the clicked row when this
            // column, named "Button", is hit.
            this.dgvProSeries.Columns.Insert(0, btnProSer);
            this.dgvProSeries.AutoGenerateColumns = false;

            DataGridViewButtonColumn btnProductSer = new DataGridViewButtonColumn();
            btnProductSer.HeaderText = "";
            btnProductSer.UseColumnTextForButtonValue = true;
            btnProductSer.Text = "-";
            btnProductSer.Name = "Button";
            btnProductSer.Width = 45;
            this.dgvProductSer.Columns.Insert(0, btnProductSer);
            this.dgvProductSer.AutoGenerateColumns = false;

            // Must be created before ClearProEdit, which assigns proManage.shopProEdit and would
            // throw a NullReferenceException on a null proManage.
            proManage = new ProductManage();
            
            // Runs before any combo is data-bound; SelectedIndex = 0 is in range only because the
            // designer preloaded cboProSerType and cboProSx with three items each.
            ClearProEdit();
            ClearPro();
            
            // Entries under parent id 23000 feed the part attribute combo; its ID values are what
            // Save later writes to Property and the edit button selects by.
            cboProSx.DataSource = proManage.GetDictionaryByPid(23000);
            cboProSx.ValueMember = "ID";
            cboProSx.DisplayMember = "DicName";
           
            // Index 0 is the blank item, which the query still turns into state=1, so the list
            // opens showing enabled parts only.
            cboProState.SelectedIndex = 0;
           
            proManage.GetProTypeMaxAll();//获取类型
            proManage.GetProTypeMinAll();//获取类型
          
            // The category combos, brand list and service types are all bound only when the
            // top-level category list has entries; otherwise they stay unbound and their handlers
            // return early.
            if (proManage.ilistMax != null && proManage.ilistMax.Count > 0)
            {
                cboProMax.DataSource = proManage.ilistMax;
                cboProMax.DisplayMember = "ProductName";
                cboProMax.ValueMember = "ShopProClassId";

                cboProMaxEdit.DataSource = proManage.ilistMaxEdit;
                cboProMaxEdit.DisplayMember = "ProductName";
                cboProMaxEdit.ValueMember = "ShopProClassId";

                // Setting Text on a DropDownList selects the item with that display text. The
                // handler is then called directly so cboProMinEdit is filled for that parent
                // before its Text is set below.
                cboProMaxEdit.Text = "其它零配件";
                cboProMaxEdit_SelectedIndexChanged(null, null);

                this.cboProMinEdit.Text = "其它";

                this.ltProBrand.DataSource = proManage.GetBrand();
                this.ltProBrand.BindText = "CusCarEssentialBrand";
                this.ltProBrand.BindValue = "CusCarEssentialBrand";

                // SelectedValue is ShopItemId, which the GetSerByType calls convert to int.
                this.cboProSerType.DataSource = proManage.GetProTypeMax();//服务类型
                this.cboProSerType.DisplayMember = "ShopItemName";
                this.cboProSerType.ValueMember = "ShopItemId";
            }

            // Loads page one with the default filter as soon as the form is built.
            btnProQuery_Click(null, null);
        }

        private void ProForm_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Resets the edit panel to a blank part. Nulling shopProEdit is what makes the next Save
        /// create a new entity rather than update the last one edited.
        /// </summary>
        private void ClearProEdit()
        {
            txtProNameEdit.Text = "";
            txtProNoEdit.Text = "";
            txtProBrandEdit.Text = "";
            txtProPriceEdit.Text = "";
            txtProUnitEdit.Text = "";

            txtProPercentageEdit.Text = "";

            this.ltProBrand.Clear();
            this.ltProSeries.Clear();
            this.ltProSer.Clear();

            // Unbinding the two small grids drops their tables, so a new part starts with no
            // series or services and Save passes null for both.
            this.dgvProductSer.DataSource = null;
            this.dgvProSeries.DataSource = null;

            proManage.shopProEdit = null;

            cboProSerType.SelectedIndex = 0;

            txtProductNo.Text = "";
            txtProColor.Text = "";
            txtProMakeFirm.Text = "";
            txtProInPriceEdit.Text = "";
            cboProSx.SelectedIndex = 0;
            chkJp.Checked = false;
            rdoProYesEdit.Checked = true;

        }

        /// <summary>
        /// Called once from the constructor, before the category lists are loaded and bound.
        /// </summary>
        private void ClearPro()
        {
            txtProName.Text = "";
            txtProNo.Text = "";

            cboProMaxEdit.DataSource = null;
            cboProMax.DataSource = null;
            cboProMin.DataSource = null;
            cboProMinEdit.DataSource = null;
            spPro.ReSet();
            dgvPro.DataSource = null;
            pnlProEdit.Visible = false;

        }
        /// <summary>
        /// Builds the WHERE text piece by piece on " 1=1 " so that each filter can start with " and
        /// ". Typed text has its single quotes doubled, e.g. A'B becomes like '%A''B%'.
        /// </summary>
        private void btnProQuery_Click(object sender, EventArgs e)
        { 

            string where = " 1=1 ";
            if (this.txtProName.Text.Trim() != "")
            {
                where += " and ShopProduct.ProductName like '%" + this.txtProName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (this.txtProNo.Text.Trim() != "")
            {
                where += " and ShopProduct.ProductNo like '%" + this.txtProNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // Index 0 (the blank item) falls to the else branch and still adds state=1, so
            // disabled parts appear only when 禁用 is chosen.
            if (cboProState.SelectedIndex > 0)
            {
                if (cboProState.SelectedItem.ToString().Equals("启用"))
                {
                    where += " and ShopProduct.state=1 ";
                }
                else
                {
                    where += " and ShopProduct.state=0 ";
                }
            }
            else
            {
                where += " and ShopProduct.state=1 ";
            }
            // A child category wins over its parent: the parent is used only when no child is
            // chosen, and then matches every child id returned by GetProMinTypeID. Index 0 of
            // either combo means no category filter.
            if(cboProMin.SelectedIndex > 0)
            {
                where += " and ShopProduct.ShopProClassId= " +this.cboProMin.SelectedValue.ToString();
            }
            else if(cboProMax.SelectedIndex > 0)
            {
                where += " and ShopProduct.ShopProClassId in (" + proManage.GetProMinTypeID(this.cboProMax.SelectedValue.ToString()) + ")";
            }
            // The filter and page are kept on proManage so the previous and next buttons page
            // through the same query.
            proManage.where = where;
            proManage.pageId = 1;
            ProBind();

        }

        /// <summary>
        /// Opens the panel for a new part. It relies on shopProEdit being null, as ClearProEdit
        /// leaves it, so that Save builds a new entity.
        /// </summary>
        private void btnProAdd_Click(object sender, EventArgs e)
        {

            this.ltProSer.DataSource = null;
            this.ltProSer.DataSource = this.proManage.GetSerByType(Convert.ToInt32(this.cboProSerType.SelectedValue));
            this.ltProSer.BindValue = "ShopServId";
            this.ltProSer.BindText = "ShopServName";

            this.pnlProEdit.Visible = true;

        }
        /// <summary>
        /// 启用或者禁用配件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProYes_Click(object sender, EventArgs e)
        {
            // Shared by both buttons, since the designer wires btnProNo.Click here too. The state
            // comes from the sender's Name: "1" for btnProYes, "0" for btnProNo.
            List<string> ilist = new List<string>();
            string state = "";
            switch (((Button)sender).Name)
            {
                case "btnProYes":
                    state = "1";
                    break;
                case "btnProNo":
                    state = "0";
                    break;
            }
            if (dgvPro.DataSource != null && dgvPro.Rows.Count > 0)
            {
                proManage.dtPro = dgvPro.DataSource as DataTable;
                for (int i = 0; i < dgvPro.Rows.Count; i++)
                {
                    // Checkbox cells hold the booleans set by this form, compared as their text
                    // "True". Only rows on the current page can be ticked.
                    if (dgvPro.Rows[i].Cells["CheckBoxPro"].Value != null && dgvPro.Rows[i].Cells["CheckBoxPro"].Value.ToString().Equals("True"))
                    {
                        // Collects ProductId values from ticked rows on the current page; nothing
                        // is sent when no row is ticked.
                        ilist.Add(dgvPro.Rows[i].Cells["productId"].Value.ToString());
                    }
                }
                if (ilist.Count > 0)
                {
                    proManage.LogOffPro(ilist, state);
                    MessageBox.Show("操作成功");
                    this.ProBind();
                    // Setting Checked to false fires chkProAll_CheckedChanged, which writes false
                    // into every rebound row.
                    chkProAll.Checked = false;
                }
            }
        }

        /// <summary>
        /// Bound to the 上一页 button; page 1 is the floor, so a click there does nothing.
        /// </summary>
        private void btnProLast_Click(object sender, EventArgs e)
        {
            if (proManage.pageId == 1)
            {
                return;
            }
            proManage.pageId--;
            ProBind();
        }

        private void btnProNext_Click(object sender, EventArgs e)
        {
            // Example: with pageCount 3 and pageId 3 the click returns without querying.
            if (proManage.pageId >= proManage.pageCount)
            {
                return;
            }
            proManage.pageId++;
            ProBind();
        }

        /// <summary>
        /// Unbinds first, then binds dtPro and updates the pager from the pageCount, rowCount and
        /// pageId that proManage holds after GetProByPage. An empty result leaves the grid unbound,
        /// so the other grid handlers return early on the DataSource null check.
        /// </summary>
        private void ProBind()
        {

            dgvPro.DataSource = null;
            proManage.GetProByPage();
            if (proManage.dtPro != null && proManage.dtPro.Rows.Count > 0)
            {

                dgvPro.DataSource = proManage.dtPro;
                spPro.SetPage(proManage.pageCount, proManage.rowCount, proManage.pageId);
            }
            else
            {
                spPro.ReSet();
            }
        }

        /// <summary>
        /// Writes booleans (a check box cell draws its tick only for those), whose text "True" is
        /// what btnProYes_Click and the row toggle compare against. Only rows on the current page change.
        /// </summary>
        private void chkProAll_CheckedChanged(object sender, EventArgs e)
        {
            // The box sits at x=25, y=97 over a grid placed at y=94, so it lies inside the
            // 60-pixel-wide CheckBoxPro header and acts as that column's select-all.
            if (chkProAll.Checked)
            {
                for (int i = 0; i < dgvPro.Rows.Count; i++)
                {
                    dgvPro.Rows[i].Cells["CheckBoxPro"].Value = true;
                }
            }
            else
            {
                for (int i = 0; i < dgvPro.Rows.Count; i++)
                {
                    dgvPro.Rows[i].Cells["CheckBoxPro"].Value = false;
                }
            }
        }

        /// <summary>
        /// Wired to CellClick, so a click anywhere in a cell counts. Because CheckBoxPro is
        /// ReadOnly, ticks change only through the toggle below.
        /// </summary>
        private void dgvPro_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // e.RowIndex is -1 for a header click.
            if (dgvPro.DataSource == null || dgvPro.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            if (dgvPro.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {

                proManage.shopProEdit = null;
                proManage.shopProEdit = new ShopProductEntity();
                // Reloads the full entity by ProductId because ProductNo, Color, MakeFirm,
                // Property and IsBoutique are not among the grid's columns.
                proManage.shopProEdit = AlmeRio.BusinessLogicLayer.ShopProductBLLBase.Get_ShopProductEntity(Convert.ToInt32(dgvPro.Rows[e.RowIndex].Cells["ProductId"].Value));

                // DataGridView column name lookups ignore case, so "ProductBrandpro" finds the
                // column named ProductBrandPro.
                txtProBrandEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductBrandpro"].Value.ToString();
                txtProNameEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductNamepro"].Value.ToString();
                // The model field (ProductVersion) goes into txtProNoEdit, while the part number
                // is read from the entity into txtProductNo.
                txtProNoEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductVersionpro"].Value.ToString();
                txtProPriceEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductPricepro"].Value.ToString();
                txtProUnitEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductUnitpro"].Value.ToString();
                txtProPercentageEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ProductPercentagepro"].Value.ToString();

                txtProductNo.Text = proManage.shopProEdit.ProductNo;
                txtProColor.Text = proManage.shopProEdit.Color;
                txtProMakeFirm.Text = proManage.shopProEdit.MakeFirm;
                // The entity's purchase price is shown with two decimals, e.g. 12.5 becomes
                // "12.50".
                txtProInPriceEdit.Text = proManage.shopProEdit.InPrice.ToString("0.00");
                cboProSx.SelectedValue = proManage.shopProEdit.Property;
                chkJp.Checked = proManage.shopProEdit.IsBoutique == 1 ? true : false;

                // The bound state column holds the text 启用 or 禁用, not 1 or 0.
                if (dgvPro.Rows[e.RowIndex].Cells["statepro"].Value.ToString().Equals("启用"))
                {
                    rdoProYesEdit.Checked = true;
                }
                else
                {
                    rdoProNoEdit.Checked = true;
                }

                // The parent must be set first: changing it fires
                // cboProMaxEdit_SelectedIndexChanged, which reloads the child list before the next
                // line selects the child by its display text.
                cboProMaxEdit.Text = dgvPro.Rows[e.RowIndex].Cells["pnmaxpro"].Value.ToString();
                cboProMinEdit.Text = dgvPro.Rows[e.RowIndex].Cells["ShopProClassPro"].Value.ToString();
                // These bound tables are what Save hands to SavePro, after any rows added or
                // removed in the panel.
                dgvProductSer.DataSource = proManage.GetProSerById(proManage.shopProEdit.ProductId);
                dgvProSeries.DataSource = proManage.GetProSeriesById(proManage.shopProEdit.ProductId);


                this.ltProSer.DataSource = null;
                this.ltProSer.DataSource = this.proManage.GetSerByType(Convert.ToInt32(this.cboProSerType.SelectedValue));
                this.ltProSer.BindValue = "ShopServId";
                this.ltProSer.BindText = "ShopServName";
                pnlProEdit.Visible = true;
            }
            else if (dgvPro.Columns[e.ColumnIndex].Name.ToLower().Equals("checkboxpro"))
            {
                // A null cell counts as unticked, so the first click on a row ticks it.
                if (dgvPro.Rows[e.RowIndex].Cells["CheckBoxPro"].Value != null && dgvPro.Rows[e.RowIndex].Cells["CheckBoxPro"].Value.ToString() == "True")
                {
                    dgvPro.Rows[e.RowIndex].Cells["CheckBoxPro"].Value = false;
                }
                else
                {
                    dgvPro.Rows[e.RowIndex].Cells["CheckBoxPro"].Value = true;
                }
            }
        }

        /// <summary>
        /// The guard absorbs the change events raised while DataSource is set or cleared. Each real
        /// change reloads the children of the chosen parent into cboProMin.
        /// </summary>
        private void cboProMax_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProMax.DataSource == null || cboProMax.SelectedItem == null)
            {
                return;
            }
            cboProMin.DataSource = null;
            proManage.ilistMin = proManage.GetProTypeMinById(((ShopProductClassEntity)cboProMax.SelectedItem).ShopProClassId);
            cboProMin.DataSource = proManage.ilistMin;
            cboProMin.DisplayMember = "ProductName";
            cboProMin.ValueMember = "ShopProClassId";
        }

        /// <summary>
        /// Same as the search pair but for the edit panel, keeping its own ilistMinEdit so the
        /// search combos are untouched.
        /// </summary>
        private void cboProMaxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProMaxEdit.DataSource == null || cboProMaxEdit.SelectedItem == null)
            {
                return;
            }

            cboProMinEdit.DataSource = null;
            proManage.ilistMinEdit = proManage.GetProTypeMinEditById(((ShopProductClassEntity)cboProMaxEdit.SelectedItem).ShopProClassId);
            cboProMinEdit.DataSource = proManage.ilistMinEdit;

            cboProMinEdit.DisplayMember = "ProductName";
            cboProMinEdit.ValueMember = "ShopProClassId";

        }

        private void btnProSave_Click(object sender, EventArgs e)
        {
            if (txtProNameEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入配件名称");
                return;
            }

            //配件添加时检查有无重复名称
            if (proManage.CheckRepeat(this.txtProNameEdit.Text.Trim(), cboProMinEdit.SelectedIndex <= 0 ? "4636" : this.cboProMinEdit.SelectedValue.ToString()))
            {
                this.txtProNameEdit.Focus();
                MessageBox.Show("系统中在此配件分类中已存在此名称的配件");
                return;
            }
            // Empty prices become "0" so Convert.ToDecimal below gets a number; the KeyPress
            // handlers limit typing to digits and one dot.
            if (txtProPriceEdit.Text.Trim().Equals(""))
            {
                txtProPriceEdit.Text = "0";
            }
            if (txtProInPriceEdit.Text.Trim().Equals(""))
            {
                txtProInPriceEdit.Text = "0";
            }
            // Null means a new part from the add button; otherwise the entity loaded by the edit
            // button is updated in place and keeps its ProductId.
            if (proManage.shopProEdit == null)
            {
                proManage.shopProEdit = new ShopProductEntity();
            }
            proManage.shopProEdit.ProductBrand = txtProBrandEdit.Text.Trim();
            proManage.shopProEdit.ProductName = txtProNameEdit.Text.Trim();
            proManage.shopProEdit.ProductPrice = Convert.ToDecimal(txtProPriceEdit.Text.Trim());
            proManage.shopProEdit.ProductUnit = txtProUnitEdit.Text.Trim();
            proManage.shopProEdit.InPrice = Convert.ToDecimal(txtProInPriceEdit.Text.Trim());
            // NameJm is the GetPinyinToJm value of the name plus a suffix: if that value is X, it
            // becomes X_QT with no child category, or X_Y when GetPinyinToJm of the child
            // category's text gives Y.
            proManage.shopProEdit.NameJm = Tool.GetPinyinToJm(txtProNameEdit.Text.Trim());
            proManage.shopProEdit.IsBoutique = chkJp.Checked ? 1 : 0;
            proManage.shopProEdit.Property = Convert.ToInt32(cboProSx.SelectedValue);

            if (cboProMinEdit.SelectedIndex <= 0)
            {
                proManage.shopProEdit.ShopProClassId = 4636;   //其他分类
                proManage.shopProEdit.NameJm += "_QT";
            }
            else
            {
                proManage.shopProEdit.ShopProClassId = Convert.ToInt32(cboProMinEdit.SelectedValue);
                proManage.shopProEdit.NameJm += "_" + Tool.GetPinyinToJm(this.cboProMinEdit.Text);
            }
            // Kept as text; the KeyPress filter and MaxLength 3 keep it to digits from 0 to 999.
            proManage.shopProEdit.ProductPercentage = txtProPercentageEdit.Text.Trim();
            proManage.shopProEdit.ProductVersion = txtProNoEdit.Text.Trim();
            if (rdoProYesEdit.Checked)
            {
                proManage.shopProEdit.State = 1;
            }
            else
            {
                proManage.shopProEdit.State = 0;
            }

            proManage.shopProEdit.ProductNo = txtProductNo.Text.Trim();
            proManage.shopProEdit.Color = txtProColor.Text.Trim();
            proManage.shopProEdit.MakeFirm = txtProMakeFirm.Text.Trim();



            DataTable dtSeries;
            // A grid that shows no rows passes null, including a table whose rows were all removed
            // with "-", since deleted rows are hidden from the grid.
            if (dgvProSeries.DataSource != null && dgvProSeries.Rows.Count > 0)
            {
                dtSeries = dgvProSeries.DataSource as DataTable;
            }
            else
            {
                dtSeries = null;
            }
            DataTable dtSer;
            if (dgvProductSer.DataSource != null && dgvProductSer.Rows.Count > 0)
            {
                dtSer = dgvProductSer.DataSource as DataTable;
            }
            else
            {
                dtSer = null;
            }
            proManage.SavePro(proManage.shopProEdit, dtSeries, dtSer);
            MessageBox.Show("操作成功");
            // Resets the edit category combos to their first item before the re-query, which then
            // returns to page 1 using the current search inputs.
            if (cboProMaxEdit.SelectedIndex > 0)
            {
                this.cboProMaxEdit.SelectedIndex = 0;
            }
            if (cboProMinEdit.SelectedIndex > 0)
            {
                this.cboProMinEdit.SelectedIndex = 0;
            }
            btnProQuery_Click(null, null);
            this.pnlProEdit.Visible = false;
            ClearProEdit();
        }

        /// <summary>
        /// Discards edits: resets the edit category combos, hides the panel and nulls shopProEdit
        /// through ClearProEdit without saving anything.
        /// </summary>
        private void btnProBack_Click(object sender, EventArgs e)
        {
            if (cboProMaxEdit.SelectedIndex > 0)
            {
                this.cboProMaxEdit.SelectedIndex = 0;
            }
            if (cboProMinEdit.SelectedIndex > 0)
            {
                this.cboProMinEdit.SelectedIndex = 0;
            }
            this.pnlProEdit.Visible = false;
            ClearProEdit();
        }

        /// <summary>
        /// Having any handler attached stops the grid from showing its default error dialog for
        /// cell values it cannot format.
        /// </summary>
        private void dgvPro_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Backspace and Enter always pass. A dot is accepted only when the box already has text
        /// with no dot and the caret is not at position 0; e.g. "12" with the caret at the end
        /// accepts '.', while an empty box or a leading '.' is refused.
        /// </summary>
        private void txtProPriceEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            if (key == (int)Keys.Back || key == (int)Keys.Enter)
            {
                e.Handled = false;
                return;
            }
            string charlist = "";

            if (txtProPriceEdit.Text.Trim().Length > 0)
            {
                if (txtProPriceEdit.Text.Trim().IndexOf('.') >= 0 || txtProPriceEdit.SelectionStart == 0)
                {
                    charlist = "0123456789";
                }
                else
                {
                    charlist = ".0123456789";
                }
            }
            else
            {
                charlist = "0123456789";
            }
            key = charlist.IndexOf(e.KeyChar);
            if (key == -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same digit-and-single-dot rules as the sale price box, applied to the purchase price.
        /// </summary>
        private void txtProInPriceEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            if (key == (int)Keys.Back || key == (int)Keys.Enter)
            {
                e.Handled = false;
                return;
            }
            string charlist = "";

            if (txtProInPriceEdit.Text.Trim().Length > 0)
            {
                if (txtProInPriceEdit.Text.Trim().IndexOf('.') >= 0 || txtProInPriceEdit.SelectionStart == 0)
                {
                    charlist = "0123456789";
                }
                else
                {
                    charlist = ".0123456789";
                }
            }
            else
            {
                charlist = "0123456789";
            }
            key = charlist.IndexOf(e.KeyChar);
            if (key == -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reloads the series picker for the chosen brand text. Its bound value, CusCarEssentialId,
        /// is what btnAddProSeries passes to GetSeriesByID.
        /// </summary>
        private void ltProBrand_TextValueChange(object sender, EventArgs e)
        {
            this.ltProSeries.Clear();
            this.ltProSeries.DataSource = null;
            this.ltProSeries.DataSource = this.proManage.GetSeriesByByand(this.ltProBrand.TextValue);
            this.ltProSeries.BindValue = "CusCarEssentialId";
            this.ltProSeries.BindText = "CusCarEssentialVersion";
        }

        private void cboProSerType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During the constructor's ClearProEdit the combo holds only its designer items and
            // DataSource is null, so nothing is loaded then.
            if (this.cboProSerType.DataSource != null && this.cboProSerType.SelectedValue != null)
            {

                this.ltProSer.DataSource = null;
                this.ltProSer.DataSource = this.proManage.GetSerByType(Convert.ToInt32(this.cboProSerType.SelectedValue));
                this.ltProSer.BindValue = "ShopServId";
                this.ltProSer.BindText = "ShopServName";
            }
        }

        /// <summary>
        /// Adds the picked service to the service grid. A service whose id is already listed
        /// returns silently, leaving the picker as it was.
        /// </summary>
        private void btnAddProSer_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();

            if (this.ltProSer.Value != "")
            {
                dt = proManage.GetSerById(Convert.ToInt32(this.ltProSer.Value));
            }
            else
            {
                 MessageBox.Show("请选择服务！");
                 return ;
            }


            if (this.dgvProductSer.DataSource != null && this.dgvProductSer.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvProductSer.Rows.Count; i++)
                {
                    if (this.ltProSer.Value == this.dgvProductSer.Rows[i].Cells["serid"].Value.ToString())
                    {
                        return;
                    }
                }
                DataTable dtpss = (DataTable)this.dgvProductSer.DataSource;

                // ImportRow copies the fetched row into the bound table by matching column names,
                // so the grid shows it without a rebind.
                dtpss.ImportRow(dt.Rows[0]);
                this.dgvProductSer.DataSource = dtpss;
            }
            else
            {
                // With no visible rows, the fetched table itself becomes the source, replacing any
                // table whose rows were all deleted.
                this.dgvProductSer.DataSource = dt;
            }


            this.ltProSer.Clear();
        }

        private void dgvProSeries_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvProSeries.DataSource == null || dgvProSeries.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            // Delete only marks the row Deleted; the bound view hides it, and the marked row
            // remains in the table passed to SavePro while other rows are visible.
            if (dgvProSeries.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                ((DataRowView)dgvProSeries.Rows[e.RowIndex].DataBoundItem).Delete(); // mono: RemoveAt leaves a bound grid's table as it was
            }
        }

        private void dgvProductSer_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvProductSer.DataSource == null || dgvProductSer.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            if (dgvProductSer.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                ((DataRowView)dgvProductSer.Rows[e.RowIndex].DataBoundItem).Delete(); // mono: RemoveAt leaves a bound grid's table as it was
            }
        }

        /// <summary>
        /// Adds the picked car series to the top of the series grid unless its SeriesID text is
        /// already listed, in which case it returns without clearing the picker.
        /// </summary>
        private void btnAddProSeries_Click(object sender, EventArgs e)
        {
            CarEmissentialInfoEntity setcar;
            if (this.ltProSeries.Value != "")
            {
                setcar = proManage.GetSeriesByID(this.ltProSeries.Value);
            }
            else
            {
                MessageBox.Show("请选择车系！");
                return;
            }


            if (this.dgvProSeries.DataSource != null && this.dgvProSeries.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvProSeries.Rows.Count; i++)
                {
                    if (this.ltProSeries.Value == this.dgvProSeries.Rows[i].Cells["SeriesID"].Value.ToString())
                    {
                        return;
                    }
                }
                DataTable dtpss = (DataTable)this.dgvProSeries.DataSource;

                // The row is inserted at position 0, so Rows[0] is the new row. Only SeriesID,
                // SeriesName and Brand are filled; ProDetilsSeriesID, State and ProductId stay
                // DBNull.
                dtpss.Rows.InsertAt(dtpss.NewRow(), 0);
                dtpss.Rows[0]["SeriesID"] = setcar.CusCarEssentialId;
                dtpss.Rows[0]["SeriesName"] = setcar.CusCarEssentialVersion;
                dtpss.Rows[0]["Brand"] = setcar.CusCarEssentialBrand;

                this.dgvProSeries.DataSource = dtpss;
            }
            else
            {
                // Builds a table whose six column names match the grid's DataPropertyName values,
                // so every designer column binds; the columns are untyped and hold strings.
                DataTable dt = new DataTable();
                dt.Columns.Add("ProDetilsSeriesID");
                dt.Columns.Add("SeriesID");
                dt.Columns.Add("State");
                dt.Columns.Add("ProductId");
                dt.Columns.Add("Brand");
                dt.Columns.Add("SeriesName");
                
               
                dt.Rows.InsertAt(dt.NewRow(), 0);

                dt.Rows[0]["SeriesID"] = setcar.CusCarEssentialId;
                dt.Rows[0]["SeriesName"] = setcar.CusCarEssentialVersion;
                dt.Rows[0]["Brand"] = setcar.CusCarEssentialBrand;

                this.dgvProSeries.DataSource = dt;
            }

            this.ltProSeries.Clear();
        }

        /// <summary>
        /// Digits only, plus Backspace and Enter; there is no dot, so the commission is a whole
        /// number.
        /// </summary>
        private void txtProPercentageEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            if (key == (int)Keys.Back || key == (int)Keys.Enter)
            {
                e.Handled = false;
                return;
            }

            string charlist = "";
            charlist = "0123456789";
            key = charlist.IndexOf(e.KeyChar);
            if (key == -1)
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Attached only so the grid does not raise its default error dialog.
        /// </summary>
        private void dgvProSeries_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }

        /// <summary>
        /// Attached only so the grid does not raise its default error dialog.
        /// </summary>
        private void dgvProductSer_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {

        }
    }
}
