/*
 * Lists stock-in records one page at a time under the filters at the top of the form, and shows
 * the product lines of the selected record in the lower grid. The same form holds a hidden panel
 * (pnlInStock) for creating or editing a record. In that panel the user picks products, a supplier
 * (an existing one or a new name), staff, entry type and pay state, and the line totals are
 * recomputed from price times quantity. All state is shared through the InStockManage instance:
 * btnInStockQuery_Click writes the where, proWhere and pageId fields that InStockBind and the
 * pager buttons rely on, and inStockEdit holds the record being edited between InStockEditBind and
 * btnInStockSave_Click. Printing takes a different path: it loads a file produced by ShopPrint
 * into the hidden WebBrowser and opens the browser's print preview once the page has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using AlmeRio.ShopForm.Query;
using AlmeRio.ShopForm.SystemSettingControl;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm.Stock;

namespace AlmeRio.ShopForm
{
    public partial class InStockForm : Form
    {
        //产品入库
        InStockManage inStockManage;
         private AddProductControl addProCon; //添加配件字典
         /// <summary>
         /// Path of the print file, set in PrintSales and read again in web_DocumentCompleted,
         /// which deletes the file after showing the preview.
         /// </summary>
         private string printPath;

        /// <summary>
        /// Builds the controls, adds the button columns the designer lacks, then runs a first query
        /// and fills the filter dropdowns.
        /// </summary>
        public InStockForm()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // The add-product button is shown for every business model except the chain-store
            // value.
            if (ShopParameter.BusinessModel != "连锁店")
            {
                btnAddPro.Visible = true;
            }
            else
            {
                btnAddPro.Visible = false;
            }
           
            // The edit column goes at index 0 and is named "Button"; dgvInStock_CellContentClick
            // recognises it by that name in lower case, so the name must not change.
            DataGridViewButtonColumn colBtn = new DataGridViewButtonColumn();
            colBtn.HeaderText = "操作";
            colBtn.UseColumnTextForButtonValue = true;
            colBtn.Text = "编辑";
            colBtn.Name = "Button";
            colBtn.Width = 60;
            dgvInStock.Columns.Insert(0, colBtn);

            //打印的编辑框创建
            DataGridViewButtonColumn colBtnPrint = new DataGridViewButtonColumn();
            colBtnPrint.HeaderText = "操作";
            colBtnPrint.UseColumnTextForButtonValue = true;
            colBtnPrint.Text = "打印";
            colBtnPrint.Name = "print";
            colBtnPrint.Width = 60;
            // Inserted after the edit column, so the print column ends up at index 1 and the
            // designer's columns shift right by two.
            dgvInStock.Columns.Insert(1, colBtnPrint);
            

            // Turning off column generation keeps each grid to its designer columns, which bind
            // through DataPropertyName; extra fields in the data source stay hidden.
            dgvInStock.AutoGenerateColumns = false;
            dgvInStockDetail.AutoGenerateColumns = false;
            dgvInStockPro.AutoGenerateColumns = false;

            // The delete column of the product grid also uses the name "Button", which
            // dgvInStockPro_CellClick checks for.
            DataGridViewButtonColumn colBtnPro = new DataGridViewButtonColumn();
            colBtnPro.HeaderText = "操作";
            colBtnPro.UseColumnTextForButtonValue = true;
            colBtnPro.Text = "删除";
            colBtnPro.Name = "Button";
            colBtnPro.Width = 60;
            dgvInStockPro.Columns.Insert(0, colBtnPro);

            // The manager must exist before ClearInStock and the query below, because the query
            // writes its where and pageId fields and ClearInStockEdit resets inStockEdit.
            inStockManage = new InStockManage();
            ClearInStock();
            // This query runs while the supplier combo has just been cleared, so its SelectedIndex
            // is -1 and no supplier filter is applied to the first page.
            btnInStockQuery_Click(null, null);

            //添加产品
            ClearInStockEdit();
            // Supplier choices and the date range are filled only after the first query, so the
            // combo is empty for that query.
            InStockInitialize();
        }

        private void InStockForm_Load(object sender, EventArgs e)
        {

        }

        private void btnInStock_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties the filter boxes and grids and resets the pager. The start date goes back to a
        /// fixed early value and the end date to now, so the default range reaches up to today. It
        /// also hides the edit panel.
        /// </summary>
        private void ClearInStock()
        {
            txtInStockNo.Text = "";
            txtInStockProName.Text = "";
            txtInStockProNo.Text = "";
            cboInStockSupplier.DataSource = null;
            dgvInStock.DataSource = null;
            dgvInStockDetail.DataSource = null;
            dtpInStockBTime.Value = Convert.ToDateTime("2013-1-1 00:00:00");
            dtpInStockETime.Value = DateTime.Now;
            spInStock.ReSet();
            pnlInStock.Visible = false;
        }

        /// <summary>
        /// Returns the edit panel to its empty state. Setting inStockEdit to null makes the next
        /// save create a new entity instead of updating the last one loaded.
        /// </summary>
        private void ClearInStockEdit()
        {
            txtInStockNoEdit.Text = "系统自动生成";
            txtInStockPayEdit.Text = "";
            txtInStockWarehouseAddress.Text = "";
            txtInStockLocation.Text = "";
            cboInStockHandler.DataSource = null;
            cboInStockChecker.DataSource = null;
            cboInStockStockManager.DataSource = null;
            cboInStockPayState.DataSource = null;
            txtRemark.Text = "";
            txtInStockPriceEdit.Text = "";
            ltInStockPro.DataSource = null;
            ltInStockPro.Clear();
            cboSuppInStockEdit.DataSource = null;
            dtpInStockEdit.Value = System.DateTime.Now;
            dgvInStockPro.DataSource = null;
            inStockManage.inStockEdit = null;
            pnlAddSuppIn.Visible = false;
            txtAddSuppIn.Text = "";
            cboInStockBuyInType.DataSource = null;
            cboInStockHandler.DataSource = null;
            cboInStockChecker.DataSource = null;
            cboInStockStockManager.DataSource = null;
            cboInStockPayState.DataSource = null;
        }

        /// <summary>
        /// Loads the current page using the manager's where, proWhere and pageId, then selects the
        /// first row and shows its details. An empty result resets the pager instead.
        /// </summary>
        private void InStockBind()
        {
            dgvInStock.DataSource = null;
            dgvInStockDetail.DataSource = null;
            dgvInStock.DataSource = inStockManage.GetInStockInfo();
            if (dgvInStock.DataSource != null && dgvInStock.Rows.Count > 0)
            {

                this.dgvInStock.Rows[0].Selected = true;
                // pageCount and rowCount are read after GetInStockInfo, so the pager shows the
                // figures from this fetch.
                this.spInStock.SetPage(inStockManage.pageCount, inStockManage.rowCount, inStockManage.pageId);
                // DataGridView looks up column names without regard to case, so "buyInId" reaches
                // the BuyInId column.
                GetInStockDetail(Convert.ToInt32(dgvInStock.Rows[0].Cells["buyInId"].Value));
            }
            else
            {
                this.spInStock.ReSet();
            }
        }

        /// <summary>
        /// Fills every dropdown and the product picker of the edit panel and shows the panel. A
        /// rowIndex of -1 leaves the fields empty for a new record; a row index loads that record
        /// into the fields.
        /// </summary>
        private void InStockEditBind(int rowIndex)
        {
            //分类
            cboProMaxEdit.DataSource = inStockManage.GetProTypeMaxAll();
            cboProMaxEdit.DisplayMember = "ProductName";
            cboProMaxEdit.ValueMember = "ShopProClassId";

            //配件
            ltInStockPro.Clear();
            ltInStockPro.DataSource = null;
            ltInStockPro.BindText = "productName";
            ltInStockPro.BindValue = "productId";
            ltInStockPro.Jm = "namejm";
            ltInStockPro.DataSource = inStockManage.GetProEdit(0);

            //供应商
            cboSuppInStockEdit.DisplayMember = "Suppliername";
            cboSuppInStockEdit.ValueMember = "SupplierID";
            cboSuppInStockEdit.DataSource = inStockManage.GetSupplierEdit();

            //入库方式
            cboInStockBuyInType.DataSource = inStockManage.GetDictionaryByPid(13000);
            cboInStockBuyInType.ValueMember = "ID";
            cboInStockBuyInType.DisplayMember = "DicName";

            //经办人,验收人,库管员
            cboInStockHandler.DataSource = inStockManage.GetEmp();
            cboInStockHandler.ValueMember = "ShopEmpId";
            cboInStockHandler.DisplayMember = "ShopEmpName";

            cboInStockChecker.DataSource = inStockManage.GetEmp();
            cboInStockChecker.ValueMember = "ShopEmpId";
            cboInStockChecker.DisplayMember = "ShopEmpName";

            cboInStockStockManager.DataSource = inStockManage.GetEmp();
            cboInStockStockManager.ValueMember = "ShopEmpId";
            cboInStockStockManager.DisplayMember = "ShopEmpName";

            cboInStockPayState.DataSource = inStockManage.GetDictionaryByPid(14000);
            cboInStockPayState.ValueMember = "ID";
            cboInStockPayState.DisplayMember = "DicName";

            // The panel is shown before the record's values are loaded. For a new record nothing
            // further is loaded, and inStockEdit stays as ClearInStockEdit left it.
            pnlInStock.Visible = true;

            // The record is fetched again by its ID from the clicked row, so the edit fields show
            // stored data, not the grid's text.
            if (rowIndex >= 0)
            {
                //修改
                inStockManage.inStockEdit = new ProdBuyInEntity();
                inStockManage.inStockEdit = inStockManage.GetInStockById(Convert.ToString(dgvInStock.Rows[rowIndex].Cells["buyinId"].Value));
                txtInStockNoEdit.Text = inStockManage.inStockEdit.BuyInCode;
                // The disabled box holds the computed total (BuyInTal) and the editable box holds
                // the amount actually paid (BuyInPrice), each with two decimals.
                txtInStockPayEdit.Text = inStockManage.inStockEdit.BuyInTal.ToString("0.00");
                txtInStockPriceEdit.Text = inStockManage.inStockEdit.BuyInPrice.ToString("0.00");
                dtpInStockEdit.Value = inStockManage.inStockEdit.CreateDate;
                cboSuppInStockEdit.SelectedValue = inStockManage.inStockEdit.BuyInSupplier;
                cboInStockBuyInType.SelectedValue = inStockManage.inStockEdit.BuyInType;
                txtInStockLocation.Text = inStockManage.inStockEdit.Location;
                txtInStockWarehouseAddress.Text = inStockManage.inStockEdit.WarehouseAddress;
                cboInStockHandler.SelectedValue = inStockManage.inStockEdit.Handler;
                cboInStockChecker.SelectedValue = inStockManage.inStockEdit.Checker;
                cboInStockStockManager.SelectedValue = inStockManage.inStockEdit.StockManager;
                cboInStockPayState.SelectedValue = inStockManage.inStockEdit.BuyInState;
                txtRemark.Text = inStockManage.inStockEdit.Remark;
                dgvInStockPro.DataSource = inStockManage.GetInStockDetailEdit(inStockManage.inStockEdit.BuyInId);
            }

        }

        /// <summary>
        /// Clears the detail grid, then binds it to the lines of the given record.
        /// </summary>
        private void GetInStockDetail(int buyInId)
        {
            dgvInStockDetail.DataSource = null;
            dgvInStockDetail.DataSource = inStockManage.GetInStockDetail(buyInId);
        }

        /// <summary>
        /// Fills the supplier filter and sets the date range to the same defaults as ClearInStock.
        /// </summary>
        private void InStockInitialize()
        {
            cboInStockSupplier.DataSource = null;
            cboInStockSupplier.DataSource = inStockManage.GetSupplier();
            cboInStockSupplier.ValueMember = "SupplierID";
            cboInStockSupplier.DisplayMember = "SupplierName";
            dtpInStockBTime.Value = Convert.ToDateTime("2013-1-1 00:00:00");
            dtpInStockETime.Value = DateTime.Now;
        }

        /// <summary>
        /// Rebuilds both filter clauses from scratch and jumps to page 1. Record filters go into
        /// where and product filters into proWhere.
        /// </summary>
        private void btnInStockQuery_Click(object sender, EventArgs e)
        {
            // Each clause starts as "1=1", so every filter can be appended with a leading "and"
            // whatever the mix of filled fields.
            inStockManage.where = " 1=1 ";
            inStockManage.proWhere = " 1=1 ";
            if (txtInStockNo.Text.Trim() != "")
            {
                inStockManage.where += " and ProdBuyIn.BuyInCode like '%" + txtInStockNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // Index 0 of the supplier combo is not filtered on, so it acts as "all suppliers";
            // only later items add the supplier ID condition.
            if (cboInStockSupplier.SelectedIndex > 0)
            {
                inStockManage.where += " and ProdBuyIn.BuyInSupplier = " + cboInStockSupplier.SelectedValue.ToString();
            }
            // A DateTime value is never null, so both bounds are always added. They cover whole
            // days: the start day from 00:00:00 and the end day up to 23:59:59, written as
            // hash-delimited date literals.
            if (dtpInStockBTime.Value != null)
            {
                inStockManage.where += " and ProdBuyIn.CreateDate >= #" + dtpInStockBTime.Value.ToString("yyyy-MM-dd") + " 00:00:00#";
            }
            if (dtpInStockETime.Value != null)
            {
                inStockManage.where += " and ProdBuyIn.CreateDate <= #" + dtpInStockETime.Value.ToString("yyyy-MM-dd") + " 23:59:59#";
            }

            if (txtInStockProName.Text.Trim() != "")
            {
                inStockManage.proWhere += " and ShopProduct.ProductName like '%" + txtInStockProName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (txtInStockProNo.Text.Trim() != "")
            {
                inStockManage.proWhere += " and ShopProduct.Productno like '%" + txtInStockProNo.Text.Trim().Replace("'", "''") + "%'  ";
            }

            // A new filter always starts at the first page, so pageId is never left beyond the new
            // pageCount.
            inStockManage.pageId = 1;
            InStockBind();
        }

        private void btnInStockAdd_Click(object sender, EventArgs e)
        {
            InStockEditBind(-1);
        }

        /// <summary>
        /// Fires on any cell click. The edit column opens the edit panel for the row, the print
        /// column prints it, and any other cell shows that record's lines in the detail grid.
        /// Header clicks (row -1) and an empty grid are ignored.
        /// </summary>
        private void dgvInStock_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInStock.DataSource == null || dgvInStock.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }

            //编辑
            if (dgvInStock.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                InStockEditBind(e.RowIndex);
            }
            //打印
            else if (dgvInStock.Columns[e.ColumnIndex].Name.ToLower().Equals("print"))
            {
                 // The record ID is passed as text because ShopPrint.PrintProBuyIn takes it as a
                 // string.
                 PrintSales(dgvInStock.Rows[e.RowIndex].Cells["BuyInId"].Value.ToString() );
            }
            else
            {
                GetInStockDetail(Convert.ToInt32(dgvInStock.Rows[e.RowIndex].Cells["BuyInId"].Value));
            }
        }

        /// <summary>
        /// Builds the print file for the record and loads it into the hidden browser. The preview
        /// opens later, in web_DocumentCompleted, after the page has finished loading.
        /// </summary>
        private void PrintSales(string salesId)
        {
            printPath = ShopPrint.PrintProBuyIn(salesId);
            web.Navigate(printPath);
        }
      

        /// <summary>
        /// Runs when the browser has loaded the print file. It checks for an installed printer and,
        /// if there is one, opens the browser's print preview and then deletes the file.
        /// </summary>
        private void web_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            PrintDocument p = new PrintDocument();
            // 设置纸张大小
            PaperSize pageSize = new PaperSize("自定义纸张", 1015, 85);
            p.DefaultPageSettings.PaperSize = pageSize;
            IList<string> printlist = new List<string>();
            string st = p.PrinterSettings.PrinterName;     
            foreach (string fPrinterName in PrinterSettings.InstalledPrinters)
            {
                printlist.Add(fPrinterName);
            }
            // With no printers installed it returns before the preview and before File.Delete, so
            // the print file stays on disk.
            if(printlist.Count<=0)
            {
                MessageBox.Show("本地没有打印机！");
                return;
            }
            web.ShowPrintPreviewDialog();
            // The file is deleted right after ShowPrintPreviewDialog is called, using the path
            // kept in printPath.
            System.IO.File.Delete(printPath);
        }

      
        /// <summary>
        /// Moves one page back; nothing happens on page 1, so pageId never drops below 1.
        /// </summary>
        private void btnInStockLast_Click(object sender, EventArgs e)
        {
            if (inStockManage.pageId == 1)
            {
                return;
            }
            inStockManage.pageId--;
            InStockBind();
        }

        /// <summary>
        /// Moves one page on, unless pageId has reached the pageCount from the last bind.
        /// </summary>
        private void btnInStockNext_Click(object sender, EventArgs e)
        {
            if (inStockManage.pageId >= inStockManage.pageCount)
            {
                return;
            }
            inStockManage.pageId++;
            InStockBind();
        }

        /// <summary>
        /// Applies the same filters as btnInStockQuery_Click and exports the result to a file the
        /// user names. The record clause here starts with "and" and uses the ps alias, not
        /// ProdBuyIn, so the two builders must be kept in step by hand.
        /// </summary>
        private void btnInStockExport_Click(object sender, EventArgs e)
        {
            // The export clause begins with "and 1=1", while the paging clause begins with " 1=1
            // ".
            string where = "and 1=1";
            string proWhere = " 1=1 ";

            if (txtInStockNo.Text.Trim() != "")
            {
                where += " and ps.BuyInCode like '%" + txtInStockNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (cboInStockSupplier.SelectedIndex > 0)
            {
                where += " and ps.BuyInSupplier = " + cboInStockSupplier.SelectedValue.ToString();
            }
            if (dtpInStockBTime.Value != null)
            {
                where += " and ps.CreateDate >= #" + dtpInStockBTime.Value.ToString("yyyy-MM-dd") + " 00:00:00#";
            }
            if (dtpInStockETime.Value != null)
            {
                where += " and ps.CreateDate <= #" + dtpInStockETime.Value.ToString("yyyy-MM-dd") + " 23:59:59#";
            }

            if (txtInStockProName.Text.Trim() != "")
            {
                proWhere += " and ShopProduct.ProductName like '%" + txtInStockProName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (txtInStockProNo.Text.Trim() != "")
            {
                proWhere += " and ShopProduct.Productno like '%" + txtInStockProNo.Text.Trim().Replace("'", "''") + "%'  ";
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "excel files(*.xls)|*.xls";
            sfd.FilterIndex = 1;
            // Nothing is exported if the dialog is cancelled. Any exception from the export shows
            // the single Office-installation message, whatever the cause.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    InStockQuery inStock = new InStockQuery();
                    inStock.GetInStockQuery(where, proWhere, sfd.FileName);
                }
                catch
                {
                    MessageBox.Show("导出Excel文件遇到问题，请检查此计算机MicroSoft Office是否安装正确！");
                }
            }
        }

        /// <summary>
        /// Checks the edit panel, copies its values into inStockEdit, and creates a new supplier
        /// first if the new-supplier panel is open. It then saves the record with its product
        /// table, resets the panel and queries again.
        /// </summary>
        private void btnInStockSave_Click(object sender, EventArgs e)
        {
            // Index 0 of the entry-type and pay-state combos counts as "nothing chosen", so only
            // later items pass.
            if (cboInStockBuyInType.SelectedIndex <= 0)
            {
                MessageBox.Show("请选择入库方式");
                return;
            }            

            if (dgvInStockPro.DataSource == null || dgvInStockPro.Rows.Count == 0)
            {
                MessageBox.Show("请选择入库配件");
                return;
            }

            // Convert.ToInt32 turns a null SelectedValue into 0, so an empty or unselected
            // supplier combo fails this check unless a new supplier name is being entered.
            if (Convert.ToInt32(cboSuppInStockEdit.SelectedValue) <= 0 && !pnlAddSuppIn.Visible)
            {
                MessageBox.Show("请选择供应商");
                return;
            }
            if (pnlAddSuppIn.Visible && txtAddSuppIn.Text.Trim().Equals(""))
            {
                MessageBox.Show("请选择供应商");
                return;
            }

            if (txtInStockPriceEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("请输入实付金额");
                return;
            }
            // An empty computed total is saved as 0, but an empty paid amount was already rejected
            // above.
            if (txtInStockPayEdit.Text.Trim().Equals(""))
            {
                txtInStockPayEdit.Text = "0";
            }

            if (cboInStockPayState.SelectedIndex <= 0)
            {
                MessageBox.Show("请输入付款状态");
                return;
            }

            // A new record has a null inStockEdit after ClearInStockEdit, so a fresh entity is
            // made here. An edited record keeps the entity loaded in InStockEditBind, along with
            // its BuyInId.
            if (inStockManage.inStockEdit == null)
            {
                inStockManage.inStockEdit = new ProdBuyInEntity();
            }

            // Convert.ToDecimal parses the paid text; the KeyPress filter limits typing to digits
            // and one dot.
            inStockManage.inStockEdit.BuyInPrice = Convert.ToDecimal(txtInStockPriceEdit.Text.Trim());
            inStockManage.inStockEdit.BuyInTal = Convert.ToDecimal(txtInStockPayEdit.Text.Trim());
            inStockManage.inStockEdit.BuyInType = Convert.ToInt32(cboInStockBuyInType.SelectedValue);
            inStockManage.inStockEdit.CreateDate = dtpInStockEdit.Value;
            inStockManage.inStockEdit.BuyInState = Convert.ToInt32(cboInStockPayState.SelectedValue);
            inStockManage.inStockEdit.ShopId = ShopParameter.ShopId;
            inStockManage.inStockEdit.Location = txtInStockLocation.Text.Trim();
            inStockManage.inStockEdit.WarehouseAddress = txtInStockWarehouseAddress.Text.Trim();
            inStockManage.inStockEdit.Handler = Convert.ToInt32(cboInStockHandler.SelectedValue);
            inStockManage.inStockEdit.Checker = Convert.ToInt32(cboInStockChecker.SelectedValue);
            inStockManage.inStockEdit.Remark = txtRemark.Text.Trim();
            inStockManage.inStockEdit.StockManager = Convert.ToInt32(cboInStockStockManager.SelectedValue);
            // With the new-supplier panel hidden, the combo's supplier ID is used. Otherwise a
            // supplier row is inserted first, and its returned ID becomes BuyInSupplier.
            if (!pnlAddSuppIn.Visible)
            {
                inStockManage.inStockEdit.BuyInSupplier = Convert.ToInt32(cboSuppInStockEdit.SelectedValue);
            }
            else
            {
                //添加新供应商
                //供应商添加
                SupplierEntity supplier = new SupplierEntity();
                
                supplier.SupplierName = txtAddSuppIn.Text.Trim();
                supplier.ShopId = ShopParameter.ShopId;
                // The supplier code comes from GetSupplierCode and is based on the highest
                // supplier ID at this moment.
                supplier.venderCode = this.GetSupplierCode();
                supplier.State = 1;
                supplier.SupplierID = SupplierBLLBase.Create_SupplierInsert(supplier);
                inStockManage.inStockEdit.BuyInSupplier = supplier.SupplierID;
            }

            // The product grid's DataTable is passed as the line set. The new-supplier text is
            // passed even when that panel is hidden.
            inStockManage.SaveInStock(inStockManage.inStockEdit, dgvInStockPro.DataSource as DataTable, txtAddSuppIn.Text.Trim());
            MessageBox.Show("操作成功");
            // After saving, the panel is emptied, the filter dropdowns are refilled and the list
            // is queried again from page 1.
            ClearInStockEdit();
            InStockInitialize();
            btnInStockQuery_Click(null, null);
            pnlInStock.Visible = false;
        }

        /// <summary>
        /// Discards the edit state, including inStockEdit, and hides the panel without saving.
        /// </summary>
        private void btnInStockCancel_Click(object sender, EventArgs e)
        {
            ClearInStockEdit();
            pnlInStock.Visible = false;
        }

        /// <summary>
        /// Adds the product picked in the picker as a new line of the product grid, then clears the
        /// picker. A product already in the grid is not added a second time.
        /// </summary>
        private void ltInStockPro_TextValueChange(object sender, EventArgs e)
        {
            if (ltInStockPro.DataSource == null || ltInStockPro.Value.Equals(""))
            {
                return;
            }

            // The duplicate check compares the picked product ID with each row's hidden ProductId
            // cell. On a match the picker is just cleared.
            if (dgvInStockPro.DataSource != null && dgvInStockPro.Rows.Count > 0)
            {
                for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
                {
                    if (ltInStockPro.Value == Convert.ToString(dgvInStockPro.Rows[i].Cells["ProductIdInStockEdit"].Value))
                    {
                        ltInStockPro.Clear();
                        return;
                    }
                }
            }

            // A new record has no table yet. The schema is built from the detail entity's columns
            // plus the display columns the grid binds to; the same schema is built in
            // addProCon_SaveComplete and must match it.
            DataTable dt = dgvInStockPro.DataSource as DataTable;
            if (dt == null)
            {
                dt = ObjToDataTable<ProdBuyInDetilsEntity>.ToDataTable(new ProdBuyInDetilsEntity()).Clone();
                dt.Columns.Add("ProductName");
                dt.Columns.Add("bigtype");
                dt.Columns.Add("smalltype");
                dt.Columns.Add("ProductNoInStock");
                dt.Columns.Add("stockNum");
            }

            // ImportRow copies the fetched row into this table, filling the columns whose names
            // match.
            dt.ImportRow(inStockManage.GetProDetialEdit(Convert.ToInt32(ltInStockPro.Value)));
            dgvInStockPro.DataSource = dt;
            ltInStockPro.Clear();
        }

        /// <summary>
        /// Removes the product line whose delete button was clicked, then recomputes the total from
        /// the lines that remain.
        /// </summary>
        private void dgvInStockPro_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInStockPro.DataSource == null || dgvInStockPro.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }

            if (dgvInStockPro.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                ((DataRowView)dgvInStockPro.Rows[e.RowIndex].DataBoundItem).Delete(); // mono: RemoveAt leaves a bound grid's table as it was

                // The total sums price times quantity over the remaining rows and writes it to
                // both boxes, overwriting any paid amount typed earlier. For example, lines of
                // 12.50 × 4 and 3 × 2 give 50 + 6 = 56.00. A null quantity counts as 0.
                decimal payCount = 0;
                for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
                {
                    int proCount = 0;
                    decimal price = Convert.ToDecimal(dgvInStockPro.Rows[i].Cells["inStockPrice"].Value.ToString().Trim());// 进货价
                    if (dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value != null)
                    {
                        proCount = Convert.ToInt32(dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value.ToString().Trim()); //数量
                    }
                    payCount += price * proCount;
                }
                txtInStockPayEdit.Text = payCount.ToString("0.00");
                txtInStockPriceEdit.Text = txtInStockPayEdit.Text;
            }
        }

        /// <summary>
        /// Runs after a cell of the product grid changes. It resets a bad quantity or price to 0,
        /// then recomputes the total the same way as dgvInStockPro_CellClick.
        /// </summary>
        private void dgvInStockPro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInStockPro.DataSource == null || dgvInStockPro.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }

            // Tool.CheckNum decides what counts as a number; an empty quantity is rejected
            // explicitly as well.
            if (!Tool.CheckNum(dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value.ToString().Trim()) || dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value.ToString().Trim().Equals(""))
            {
                MessageBox.Show("数量输入有误，只能输入数字，请重新输入。");
                // Assigning 0 raises this event again for the same cell. That inner call passes
                // the checks and recomputes, and the outer call then goes on and recomputes once
                // more.
                dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value = 0;
            }

            // The price column is hidden, so in practice its value comes from the product data,
            // not from typing.
            if (!Tool.CheckMoney(dgvInStockPro.Rows[e.RowIndex].Cells["inStockPrice"].Value.ToString().Trim()))
            {
                MessageBox.Show("价格输入有误，请重新输入。");
                dgvInStockPro.Rows[e.RowIndex].Cells["inStockPrice"].Value = 0;
            }

            // Same sum as in dgvInStockPro_CellClick, except that a blank quantity string also
            // counts as 0 here instead of failing Convert.ToInt32.
            decimal payCount = 0;
            for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
            {
                int proCount = 0;
                decimal price = Convert.ToDecimal(dgvInStockPro.Rows[i].Cells["inStockPrice"].Value.ToString().Trim());// 进货价
                if (dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value != null)
                {
                    string value = dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value.ToString(); //数量
                    proCount = Convert.ToInt32(value.Trim() == "" ? "0" : value.Trim());
                }
                payCount += price * proCount;
            }
            txtInStockPayEdit.Text = payCount.ToString("0.00");
            txtInStockPriceEdit.Text = txtInStockPayEdit.Text;
        }

        private void txtInStockPriceEdit_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Limits the paid-amount box to digits and a single decimal point.
        /// </summary>
        private void txtInStockPriceEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            int key = e.KeyChar;

            // Backspace and Enter always pass through.
            if (key == (int)Keys.Back || key == (int)Keys.Return)
            {
                e.Handled = false;
                return;
            }

            string strtmp = "";
            if (txtInStockPriceEdit.Text.Trim().Length > 0)
            {
                // A dot is allowed only when the text has none yet and the caret is not at the
                // start. For example, in "12" with the caret at the end, "." is accepted, and a
                // second "." is then refused.
                if (txtInStockPriceEdit.Text.Trim().IndexOf('.') >= 0 || txtInStockPriceEdit.SelectionStart == 0)
                {
                    strtmp = "0123456789";
                }
                else
                {
                    strtmp = ".0123456789";
                }
            }
            else
            {
                strtmp = "0123456789";
            }

            // Any character outside the allowed set is swallowed by setting Handled.
            key = strtmp.IndexOf(e.KeyChar);
            if (key == -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Opens the new-supplier row. Choosing index 0 makes the supplier combo read as "none",
        /// and cboSuppInStockEdit_SelectedIndexChanged leaves the panel open at that index.
        /// </summary>
        private void btnAddSuppIn_Click(object sender, EventArgs e)
        {
            if (!pnlAddSuppIn.Visible)
            {
                pnlAddSuppIn.Visible = true;
                cboSuppInStockEdit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Choosing a real supplier (index above 0) closes the new-supplier row, so the save goes
        /// back to using the combo's ID. The clear and rebind steps return early here.
        /// </summary>
        private void cboSuppInStockEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboSuppInStockEdit.DataSource == null || cboSuppInStockEdit.SelectedIndex <= 0)
            {
                return;
            }

            pnlAddSuppIn.Visible = false;
        }

        /// <summary>
        /// Builds a supplier code from the fixed prefix, today's year, month and day, and the
        /// highest existing supplier ID plus one, padded to five digits.
        /// </summary>
        private string GetSupplierCode()
        {

            IList<SupplierEntity> supplierList = SupplierBLLBase.Get_SupplierAll();
            int maxSupplierID;
            if (supplierList != null && supplierList.Count > 0)
            {
                maxSupplierID = SupplierBLLBase.Get_SupplierAll().Select(s => s.SupplierID).Max();
            }
            else
            {
                // With no suppliers at all, a fixed code is returned instead of a generated one.
                return "GYSAQ2013082600001";
            }
            // Month and day are padded to two digits and the number to five. For example, month 3,
            // day 7 and a highest ID of 41 give "03", "07" and "00042".
            return "GYSAQ" + DateTime.Now.Year + (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month : DateTime.Now.Month.ToString()) + (DateTime.Now.Day < 10 ? "0" + DateTime.Now.Day : DateTime.Now.Day.ToString()) + string.Format("{0:00000}", maxSupplierID + 1);
           
        }


        /// <summary>
        /// Reloads the sub-category combo with the children of the chosen category; it returns
        /// early while the combo is unbound or has no selection.
        /// </summary>
        private void cboProMaxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboProMaxEdit.DataSource == null || cboProMaxEdit.SelectedItem == null)
            {
                return;
            }

            cboProMinEdit.DataSource = null;
            cboProMinEdit.DataSource = inStockManage.GetProTypeMinEditById(((ShopProductClassEntity)cboProMaxEdit.SelectedItem).ShopProClassId);
            cboProMinEdit.DisplayMember = "ProductName";
            cboProMinEdit.ValueMember = "ShopProClassId";
        }

        private void cboProMinEdit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //添加产品
        private void btnAddPro_Click(object sender, EventArgs e)
        {
            // Opens a fresh product-entry control docked over the whole edit panel. Both of its
            // events hide and dispose it, and a new one is created on each click.
            addProCon = new AddProductControl();
            addProCon.SaveComplete += new AddProductControl.UserHandler(addProCon_SaveComplete);
            addProCon.CloseControl += new AddProductControl.UserHandler(addProCon_CloseControl);
            addProCon.Parent = pnlInStock;
            addProCon.Dock = DockStyle.Fill;
            addProCon.BringToFront();
        }

        /// <summary>
        /// Adds the newly saved product as a line of the grid, then reloads the picker so the new
        /// product can be found there too.
        /// </summary>
        private void addProCon_SaveComplete(object sender, EventArgs e)
        {
            DataTable dt = dgvInStockPro.DataSource as DataTable;
            if (dt == null)
            {
                // Same schema as in ltInStockPro_TextValueChange; the two must stay identical so
                // that ImportRow fills the same columns.
                dt = ObjToDataTable<ProdBuyInDetilsEntity>.ToDataTable(new ProdBuyInDetilsEntity()).Clone();
                dt.Columns.Add("ProductName");
                dt.Columns.Add("bigtype");
                dt.Columns.Add("smalltype");
                dt.Columns.Add("ProductNoInStock");
                dt.Columns.Add("stockNum");
            }

            // No duplicate check is made here, unlike in ltInStockPro_TextValueChange.
            dt.ImportRow(inStockManage.GetProDetialEdit(Convert.ToInt32(addProCon.ProId)));
            this.dgvInStockPro.DataSource = dt;
            ltInStockPro.BindText = "productName";
            ltInStockPro.BindValue = "productId";
            ltInStockPro.Jm = "namejm";
            ltInStockPro.DataSource = inStockManage.GetProEdit(0);

            // The control is disposed after use, so addProCon points to a disposed control until
            // the next click creates a new one.
            addProCon.Visible = false;
            addProCon.Dispose();
        }

        /// <summary>
        /// Closing without saving just hides and disposes the control and leaves the grid
        /// unchanged.
        /// </summary>
        private void addProCon_CloseControl(object sender, EventArgs e)
        {
            addProCon.Visible = false;
            addProCon.Dispose();
        }
    }
}
