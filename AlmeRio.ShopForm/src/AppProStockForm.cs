/*
 * Lists parts requests (BuyInType 4) filtered by code, date range, product name or number and
 * state, pages through them, and shows the selected request's lines, while a hidden full-size
 * panel edits one request. Every handler shares one lazily created InStockManage: the query
 * handler writes its where, proWhere and pageId, InStockBind reads them along with the page
 * counters, and the editor reads and writes its inStockEdit entity. Save, submit and confirm all
 * go through AppProStockSave, which sets BuyInState to 0, 1 or 2. Submit then posts the request to
 * the InDentInfo service and saves it back as 0 on failure. Successful actions clear the editor,
 * rerun the query and hide the panel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm.Stock;
using AlmeRio.ShopForm.Query;
using AlmeRio.ShopForm.SolrifenInDentInfoWebService;
using System.Text;
using System.Net;

namespace AlmeRio.ShopForm
{
    public partial class AppProStockForm : Form
    {

        /// <summary>
        /// Backing field for the shared business object, so filter strings, page counters and the
        /// entity under edit persist from one click to the next.
        /// </summary>
        private InStockManage _inStockManage;
        /// <summary>
        /// Backing field for the request web service client, created only when the submit handler
        /// first uses it.
        /// </summary>
        private InDentInfo _inDentInfo;
        /// <summary>
        /// 入库管理
        /// </summary>
        private InStockManage InStockManage
        {
            // Creates the manager on first access and returns the same instance afterwards, so
            // state one handler sets on it is seen by every other handler.
            get
            {
                if (_inStockManage == null)
                {
                    _inStockManage = new InStockManage();
                }
                return _inStockManage;
            }
        }

        /// <summary>
        /// Lazily created service client; btnInStockSumbit_Click is its only user, through InDent.
        /// </summary>
        private InDentInfo InDentInfo
        {
            get
            {
                if (_inDentInfo == null)
                {
                    _inDentInfo = new InDentInfo();
                }
                return _inDentInfo;
            }
        }

        /// <summary>
        /// Controls must exist before anything else, so InitializeComponent runs first. The grids
        /// are then adjusted, the filters are cleared, an initial query runs, and the editor is
        /// reset before the lists are loaded.
        /// </summary>
        public AppProStockForm()
        {
            InitializeComponent();
            //解决屏幕刷新存在闪烁
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            // Applies the paint styles just set so double buffering takes effect immediately.
            this.UpdateStyles();
            // Edit button column for the request list. Its Name "Button" is what
            // dgvInStock_CellContentClick matches, case-insensitively, to open the editor instead
            // of loading details. Inserting it at index 0 makes it the leftmost column.
            DataGridViewButtonColumn dgvInStockButtonColumn = new DataGridViewButtonColumn();
            dgvInStockButtonColumn.HeaderText = "操作";
            dgvInStockButtonColumn.UseColumnTextForButtonValue = true;
            dgvInStockButtonColumn.Text = "编辑";
            dgvInStockButtonColumn.Name = "Button";
            dgvInStockButtonColumn.Width = 60;
            this.dgvInStock.Columns.Insert(0, dgvInStockButtonColumn);
            // With auto-generation off, binding a table shows only the designer columns matched by
            // DataPropertyName instead of appending a column per field.
            this.dgvInStock.AutoGenerateColumns = false;
            this.dgvInStockDetail.AutoGenerateColumns = false;

            //初始化配件申请编辑页面的表格
            this.dgvInStockPro.AutoGenerateColumns = false;
            // Delete button column for the editor's product grid, also named "Button" so
            // dgvInStockPro_CellClick can tell it apart from data cells.
            DataGridViewButtonColumn columnProDel = new DataGridViewButtonColumn();
            columnProDel.HeaderText = "操作";
            columnProDel.UseColumnTextForButtonValue = true;
            columnProDel.Text = "删除";
            columnProDel.Name = "Button";
            columnProDel.Width = 60;
            this.dgvInStockPro.Columns.Insert(0, columnProDel);

            //清空查询条件
            ClearInStock();
            //查询单据
            btnInStockQuery_Click(null, null);
            //清空申请界面
            ClearInStockEdit();
            // This runs after the first query, so that query saw cboInStockState with no
            // selection. Its empty Text matches none of the state branches, which gives all
            // states, the same as the "全部" item selected here.
            InStockInitialize();
        }

        #region 配件申请管理

        /// <summary>
        /// Resets the query filters and both result grids, sets the date range from a fixed start
        /// to now, resets the pager and hides the editor. The supplier list is unbound here;
        /// InStockInitialize loads it again.
        /// </summary>
        private void ClearInStock()
        {
            txtInStockNo.Text = "";
            txtInStockProName.Text = "";
            txtInStockProNo.Text = "";
            cboInStockSupplier.DataSource = null;
            this.dgvInStock.DataSource = null;
            this.dgvInStockDetail.DataSource = null;
            this.dtpInStockBTime.Value = Convert.ToDateTime("2013-1-1 00:00:00");
            this.dtpInStockETime.Value = DateTime.Now;
            spInStock.ReSet();
            pnlInStock.Visible = false;
        }

        /// <summary>
        /// Returns the editor to the new-request state: placeholder code text, empty fields,
        /// unbound combos and product grid, no entity, and all three action buttons enabled.
        /// InStockEditBind later disables buttons according to a loaded record's state.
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
            txtInStockPriceEdit.Text = "";
            txtInStockRemarkEdit.Text = "";
            ltInStockPro.DataSource = null;
            ltInStockPro.Clear();
            this.dtpInStockEdit.Value = DateTime.Now;
            dgvInStockPro.DataSource = null;
            // With the entity null, the next AppProStockSave starts from a fresh ProdBuyInEntity
            // rather than the one last edited.
            InStockManage.inStockEdit = null;
            this.cboInStockHandler.DataSource = null;
            this.cboInStockChecker.DataSource = null;
            this.cboInStockStockManager.DataSource = null;
            this.cboInStockPayState.DataSource = null;
            this.btnInStockSave.Enabled = true;
            this.btnInStockSumbit.Enabled = true;
            this.btnInStockConfig.Enabled = true;
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        private void InStockBind()
        {
            // Unbinding both grids first keeps the detail grid from showing lines of a request
            // that is no longer in the list.
            dgvInStock.DataSource = null;
            dgvInStockDetail.DataSource = null;

            // GetAppProStock is called after the caller has set where, proWhere and pageId. The
            // pager is then fed from pageCount, rowCount and pageId, read on the same object after
            // the call.
            dgvInStock.DataSource = this.InStockManage.GetAppProStock();
            if (dgvInStock.DataSource != null && dgvInStock.Rows.Count > 0)
            {
                // The first row is selected and its lines are loaded, so after any query or page
                // change the detail grid matches the highlighted row.
                dgvInStock.Rows[0].Selected = true;

                spInStock.SetPage(InStockManage.pageCount, this.InStockManage.rowCount, this.InStockManage.pageId);
                // Cell lookup by column name ignores case, so "buyinid" finds the BuyInId column.
                GetInStockDetail(Convert.ToInt32(dgvInStock.Rows[0].Cells["buyinid"].Value));
            }
            else
            {
                // On an empty result the pager is reset and the detail grid stays unbound.
                spInStock.ReSet();
            }
        }

        /// <summary>
        /// 编辑数据绑定
        /// </summary>
        private void InStockEditBind(int rowIndex)
        {
            // Opens the editor. A rowIndex of -1 means a new request and only loads the lists; 0
            // or more loads the header of that dgvInStock row. The product picker shows
            // productName, yields productId as Value, and uses the namejm field for its Jm lookup.
            ltInStockPro.BindText = "productName";
            ltInStockPro.BindValue = "productId";
            ltInStockPro.Jm = "namejm";
            ltInStockPro.DataSource = InStockManage.GetProEdit(0);

            //经办人
            cboInStockHandler.DataSource = this.InStockManage.GetEmp();
            // ShopEmpId is the value AppProStockSave later reads back through SelectedValue into
            // Handler; the checker and stock manager combos below follow the same pattern.
            cboInStockHandler.ValueMember = "ShopEmpId";
            cboInStockHandler.DisplayMember = "ShopEmpName";
            //验收人
            cboInStockChecker.DataSource = this.InStockManage.GetEmp();
            cboInStockChecker.ValueMember = "ShopEmpId";
            cboInStockChecker.DisplayMember = "ShopEmpName";
            //库管员
            cboInStockStockManager.DataSource = this.InStockManage.GetEmp();
            cboInStockStockManager.ValueMember = "ShopEmpId";
            cboInStockStockManager.DisplayMember = "ShopEmpName";

            //付费方式
            cboInStockPayState.DataSource = this.InStockManage.GetDictionaryByPid(12000);
            // The selected ID becomes the entity's IsPay when AppProStockSave runs.
            cboInStockPayState.ValueMember = "ID";
            cboInStockPayState.DisplayMember = "DicName";

            // The panel docks to fill the form, so showing it covers the query area until it is
            // hidden again.
            this.pnlInStock.Visible = true;
            ShopUserEntity shop = ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId);
            // A new request defaults to the current shop's address, or empty if no shop entity is
            // found. For an existing request this is overwritten by the record's own
            // WarehouseAddress.
            txtInStockWarehouseAddress.Text = shop == null ? "" : shop.ShopAdress;
            if (rowIndex >= 0)
            {
                InStockManage.inStockEdit = new ProdBuyInEntity();
                // The row's BuyInId cell is passed as a string to fetch the full header.
                InStockManage.inStockEdit = InStockManage.GetInStockById(Convert.ToString(dgvInStock.Rows[rowIndex].Cells["buyinId"].Value));
                txtInStockNoEdit.Text = InStockManage.inStockEdit.BuyInCode;
                // The pay box holds BuyInTal and the price box holds BuyInPrice. This mirrors
                // AppProStockSave, which writes BuyInTal from txtInStockPayEdit and always sets
                // BuyInPrice to 0.
                txtInStockPayEdit.Text = InStockManage.inStockEdit.BuyInTal.ToString("0.00");
                txtInStockPriceEdit.Text = InStockManage.inStockEdit.BuyInPrice.ToString("0.00");
                // The picker shows the stored CreateDate. On save, CreateDate is replaced with the
                // current time; the picker value is only validated there and sent in the submit
                // payload.
                dtpInStockEdit.Value = InStockManage.inStockEdit.CreateDate;
                this.txtInStockLocation.Text = InStockManage.inStockEdit.Location;
                this.txtInStockWarehouseAddress.Text = InStockManage.inStockEdit.WarehouseAddress;
                this.cboInStockHandler.SelectedValue = InStockManage.inStockEdit.Handler;
                this.cboInStockChecker.SelectedValue = InStockManage.inStockEdit.Checker;
                this.cboInStockStockManager.SelectedValue = InStockManage.inStockEdit.StockManager;
                this.cboInStockPayState.SelectedValue = InStockManage.inStockEdit.IsPay;
                txtInStockRemarkEdit.Text = InStockManage.inStockEdit.Remark;
                // Save is enabled only for a state of 0 or below, Submit for state 0 or below, and
                // Confirm only for a submitted request (1). A new request (rowIndex -1) keeps the
                // all-enabled state from ClearInStockEdit.
                btnInStockSave.Enabled = InStockManage.inStockEdit.BuyInState <= 0;
                btnInStockSumbit.Enabled = InStockManage.inStockEdit.BuyInState <= 0;
                btnInStockConfig.Enabled = InStockManage.inStockEdit.BuyInState == 1;
                // This table becomes the editable product list. ltInStockPro_TextValueChange
                // appends rows to it, and AppProStockSave passes it, as a DataTable, to the
                // manager.
                dgvInStockPro.DataSource = InStockManage.GetInStockDetailEdit(InStockManage.inStockEdit.BuyInId);
            }
        }

        /// <summary>
        /// 明细数据绑定
        /// </summary>
        /// <param name="buyInId"></param>
        private void GetInStockDetail(int buyInId)
        {
            // Unbinds before rebinding so the grid rebuilds its rows from the new source.
            dgvInStockDetail.DataSource = null;
            dgvInStockDetail.DataSource = InStockManage.GetAppProDetail(buyInId);
        }

        /// <summary>
        /// 业务数据绑定
        /// </summary>
        private void InStockInitialize()
        {
            // Index 0 is "全部", for which the query handler adds no state condition. The supplier
            // list loaded here is read only by the export handler.
            this.cboInStockState.SelectedIndex = 0;
            cboInStockSupplier.DataSource = null;
            cboInStockSupplier.DataSource = InStockManage.GetSupplier();
            cboInStockSupplier.ValueMember = "SupplierID";
            cboInStockSupplier.DisplayMember = "SupplierName";
            dtpInStockBTime.Value = Convert.ToDateTime("2013-1-1 00:00:00");
            dtpInStockETime.Value = DateTime.Now;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockQuery_Click(object sender, EventArgs e)
        {
            // Both filters are rebuilt from scratch on every query: where restricts ProdBuyIn
            // headers and proWhere restricts ShopProduct rows. Single quotes are doubled inside
            // the LIKE terms.
            InStockManage.where = " 1=1 ";
            InStockManage.proWhere = " 1=1 ";
            if (this.txtInStockNo.Text.Trim() != "")
            {
                InStockManage.where += " and ProdBuyIn.BuyInCode like '%" + this.txtInStockNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // DateTimePicker.Value is a DateTime and never null, so both date conditions are
            // always added. The time of day is dropped: the start widens to 00:00:00 and the end
            // to 23:59:59, so both end days are fully included.
            if (this.dtpInStockBTime.Value != null)
            {
                InStockManage.where += " and ProdBuyIn.CreateDate >= #" + this.dtpInStockBTime.Value.ToString("yyyy-MM-dd") + " 00:00:00#";
            }
            if (this.dtpInStockETime.Value != null)
            {
                InStockManage.where += " and ProdBuyIn.CreateDate <= #" + this.dtpInStockETime.Value.ToString("yyyy-MM-dd") + " 23:59:59#";
            }

            if (this.txtInStockProName.Text.Trim() != "")
            {
                InStockManage.proWhere += " and ShopProduct.ProductName like '%" + this.txtInStockProName.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (this.txtInStockProNo.Text.Trim() != "")
            {
                InStockManage.proWhere += " and ShopProduct.Productno like '%" + this.txtInStockProNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            // The state text maps to BuyInState 0, 1 or 2, the same numbers as SaveType. "全部" or
            // an empty selection adds no condition.
            if (this.cboInStockState.Text == "保存")
            {
                InStockManage.where += " and ProdBuyIn.BuyInState = 0 ";
            }
            else if (this.cboInStockState.Text == "提交")
            {
                InStockManage.where += " and ProdBuyIn.BuyInState = 1 ";
            }
            else if (this.cboInStockState.Text == "确认")
            {
                InStockManage.where += " and ProdBuyIn.BuyInState = 2 ";
            }
            // Limits the list to type 4, the type AppProStockSave stamps on every record it saves.
            InStockManage.where += " and ProdBuyIn.BuyInType = " + 4;
            // A new filter always starts on page 1.
            InStockManage.pageId = 1;
            InStockBind();
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockAdd_Click(object sender, EventArgs e)
        {
            // -1 tells InStockEditBind to load the lists only and leave inStockEdit null.
            InStockEditBind(-1);
        }

        /// <summary>
        /// This fires when cell content is clicked. Header clicks (row -1) and an empty grid are
        /// ignored; the button column opens the editor, and any other column loads that row's
        /// lines.
        /// </summary>
        private void dgvInStock_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInStock.DataSource == null || dgvInStock.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }

            if (dgvInStock.Columns[e.ColumnIndex].Name.ToLower().Equals("button"))
            {
                InStockEditBind(e.RowIndex);
            }
            else
            {
                GetInStockDetail(Convert.ToInt32(dgvInStock.Rows[e.RowIndex].Cells["BuyInId"].Value));
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockLast_Click(object sender, EventArgs e)
        {
            // Page 1 is the lower bound, so Previous does nothing there.
            if (this.InStockManage.pageId == 1)
            {
                return;
            }
            this.InStockManage.pageId--;
            InStockBind();
        }

        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockNext_Click(object sender, EventArgs e)
        {
            // pageCount comes from the last bind. With an empty result it is not above 1, so Next
            // does nothing.
            if (this.InStockManage.pageId >= this.InStockManage.pageCount)
            {
                return;
            }
            this.InStockManage.pageId++;
            InStockBind();
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockExport_Click(object sender, EventArgs e)
        {
            // Builds its own filters rather than reusing the query's. PWhere uses the ps alias and
            // starts with "and" so it can be appended. It adds a supplier condition (when an item
            // past index 0 is chosen) but no state or BuyInType condition. The export button is
            // hidden by default.
            string PWhere = "and 1=1";
            string where = " 1=1 ";
            if (this.txtInStockNo.Text.Trim() != "")
            {
                PWhere += " and ps.BuyInCode like '%" + this.txtInStockNo.Text.Trim().Replace("'", "''") + "%'  ";
            }
            if (this.cboInStockSupplier.SelectedIndex > 0)
            {
                PWhere += " and ps.BuyInSupplier = " + this.cboInStockSupplier.SelectedValue.ToString();
            }
            if (this.dtpInStockBTime.Value != null)
            {
                PWhere += " and ps.CreateDate >= #" + this.dtpInStockBTime.Value.ToString("yyyy-MM-dd") + " 00:00:00#";
            }

            if (this.dtpInStockETime.Value != null)
            {
                PWhere += " and ps.CreateDate <= #" + this.dtpInStockETime.Value.ToString("yyyy-MM-dd") + " 23:59:59#";
            }

            if (this.txtInStockProName.Text.Trim() != "")
            {
                where += " and ShopProduct.ProductName like '%" + this.txtInStockProName.Text.Trim().Replace("'", "''") + "%'  ";
            }

            if (this.txtInStockProNo.Text.Trim() != "")
            {
                where += " and ShopProduct.Productno like '%" + this.txtInStockProNo.Text.Trim().Replace("'", "''") + "%'  ";
            }

            // .xlsx is the first, default filter. Any exception from the export is reported as an
            // Office installation problem.
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Excel Files (*.xlsx)|*.xlsx|Excel Files (*.xls)|*.xls";
            fd.FilterIndex = 1;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    InStockQuery inStockQuery = new InStockQuery();
                    inStockQuery.GetInStockQuery(PWhere, where, fd.FileName);
                }
                catch
                {
                    MessageBox.Show("导出Excel文件遇到问题，请检查此计算机MicroSoft Office是否安装正确！");
                }
            }
        }

        #endregion

        #region 入库单编辑

        /// <summary>
        /// 保存不提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockSave_Click(object sender, EventArgs e)
        {
            // Stores the request as state 0. On success the editor is cleared, the state and date
            // filters are reset, the query reruns and the panel hides. On a validation failure the
            // editor stays open with its input intact.
            string buyInStockCode = "";
            if (!AppProStockSave((int)SaveType.保存, out buyInStockCode))
            {
                return;
            }
            else
            {
                ClearInStockEdit();
                //初始化查询条件
                InStockInitialize();
                //查询单据
                btnInStockQuery_Click(null, null);
                this.pnlInStock.Visible = false;
            }
        }

        /// <summary>
        /// 确认收货
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockConfig_Click(object sender, EventArgs e)
        {
            // AppProStockSave rejects confirmation unless the stored state is above 0, which in
            // practice means submitted.
            string buyInStockCode = "";
            if (!AppProStockSave((int)SaveType.确认, out buyInStockCode))
            {
                return;
            }
            else
            {
                ClearInStockEdit();
                //初始化查询条件
                InStockInitialize();
                //查询单据
                btnInStockQuery_Click(null, null);
                this.pnlInStock.Visible = false;
            }
        }

        /// <summary>
        /// 提交申请 配件申请，往DMS提交数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockSumbit_Click(object sender, EventArgs e)
        {
            // The request is first stored locally as submitted (state 1), and only then sent to
            // the web service. If the call fails or throws, the local record is saved back as
            // unsubmitted (state 0) and the edit panel stays open.
            string entity = ServerKey.InDentServerKey;
            // Receives the request code returned by SubmitInStock, which goes into the header
            // payload.
            string code = string.Empty;
            if (!AppProStockSave((int)SaveType.提交, out code))
            {
                return;
            }
            else
            {
                // Blank parts are replaced by a single space so no star-separated field is empty.
                // The header reads "<picker text>*<remark>*<code>".
                code = string.IsNullOrEmpty(code) ? " " : code;
                //门店编号
                string shopCode = ShopParameter.ShopCode;
                //页面编辑时间*备注信息*订单号
                StringBuilder stringBuilder = new StringBuilder();
                // The picker value is formatted with the current culture's default DateTime
                // format.
                string strDate = dtpInStockEdit.Value.ToString();
                string strRemark = string.IsNullOrEmpty(txtInStockRemarkEdit.Text) ? " " : txtInStockRemarkEdit.Text.Trim();
                stringBuilder.Append(strDate + "*");
                // A remark of only spaces is not caught at 1878 but trims to empty, and is turned
                // into a single space here.
                stringBuilder.Append((string.IsNullOrEmpty(strRemark) ? " " + "*" : strRemark + "*"));
                stringBuilder.Append(code);

                //商品列表 （格式---->WebId + “*” + 申请数量 + “+”）
                StringBuilder sbLists = new StringBuilder();
                // Each row with a non-zero product id is looked up to get its WebId. For example,
                // rows with WebId 501, quantity 3 and WebId 77, quantity 1 build "501*3+77*1+".
                // The trailing '+' is trimmed at the call, giving "501*3+77*1". Rows whose product
                // is not found are left out.
                foreach (DataGridViewRow dataGridViewRow in dgvInStockPro.Rows)
                {
                    // An empty product id counts as 0, and that row is skipped.
                    int productId = Convert.ToInt32(string.IsNullOrEmpty(dataGridViewRow.Cells["ProductIdInStockEdit"].Value.ToString()) ? 0 : dataGridViewRow.Cells["ProductIdInStockEdit"].Value);
                    if (productId != 0)
                    {
                        ShopProductEntity shopProductEntity = ShopProductBLLBase.Get_ShopProductEntity(productId);
                        if (shopProductEntity != null)
                        {
                            int webId = shopProductEntity.WebId;
                            int num = Convert.ToInt32(string.IsNullOrEmpty(dataGridViewRow.Cells["ProductnUMInStockEdit"].Value.ToString()) ? 0 : dataGridViewRow.Cells["ProductnUMInStockEdit"].Value);
                            sbLists.Append(webId + "*");
                            sbLists.Append(num + "+");
                        }
                    }
                }
                try
                {
                    // This is a process-wide setting: later HTTP requests are sent without waiting
                    // for a 100-Continue reply.
                    ServicePointManager.Expect100Continue = false;
                    // A false return and an exception are handled alike below.
                    if (InDentInfo.InDent(stringBuilder.ToString(), sbLists.ToString().TrimEnd('+'), shopCode, entity))
                    {
                        MessageBox.Show("提交成功！");
                    }
                    else
                    {
                        // Reverts the stored request to state 0 and returns while the editor is
                        // still open, so the user can submit again.
                        AppProStockSave((int)SaveType.保存, out code);
                        MessageBox.Show("提交失败！");
                        return;
                    }
                }
                catch (Exception)
                {
                    AppProStockSave((int)SaveType.保存, out code);
                    MessageBox.Show("提交失败！");
                    return;
                }

                // Success path: same cleanup as a plain save.
                ClearInStockEdit();
                //初始化查询条件
                InStockInitialize();
                //查询单据
                btnInStockQuery_Click(null, null);
                this.pnlInStock.Visible = false;
            }
        }

        /// <summary>
        /// Returns false with a message, before touching the entity, if there are no product rows
        /// or the request date does not parse. Otherwise it copies the editor fields into
        /// inStockEdit, sets the state for saveType and calls the matching manager method. Only a
        /// submit fills buyInStockCode.
        /// </summary>
        private bool AppProStockSave(int saveType, out string buyInStockCode)
        {
            buyInStockCode = "";
            if (this.dgvInStockPro.DataSource == null || this.dgvInStockPro.Rows.Count == 0)
            {
                MessageBox.Show("请选择入库配件");
                return false;
            }
            if (string.IsNullOrEmpty(dtpInStockEdit.Text))
            {
                MessageBox.Show("请选择申请时间！");
                return false;
            }
            else
            {
                try
                {
                    // The parse result is discarded; this is only a validity check on the picker
                    // text.
                    Convert.ToDateTime(dtpInStockEdit.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入有效的申请时间时间！");
                    return false;
                }
            }
            // An empty total becomes "0" so Convert.ToDecimal below has a number to parse.
            if (txtInStockPayEdit.Text.Trim().Equals(""))
            {
                txtInStockPayEdit.Text = "0";
            }
            // For a new request, or after ClearInStockEdit, a fresh entity is created here.
            if (InStockManage.inStockEdit == null)
            {
                InStockManage.inStockEdit = new ProdBuyInEntity();
            }
            // BuyInPrice is always stored as 0. BuyInTal takes the total that the grid handlers
            // keep in txtInStockPayEdit.
            InStockManage.inStockEdit.BuyInPrice = 0;
            InStockManage.inStockEdit.BuyInTal = Convert.ToDecimal(txtInStockPayEdit.Text.Trim());
            InStockManage.inStockEdit.BuyInType = 4;
            InStockManage.inStockEdit.CreateDate = DateTime.Now;
            // Convert.ToInt32 turns a null SelectedValue into 0, so combos with no selection store
            // 0.
            InStockManage.inStockEdit.IsPay = Convert.ToInt32(cboInStockPayState.SelectedValue);
            InStockManage.inStockEdit.ShopId = ShopParameter.ShopId;
            InStockManage.inStockEdit.Location = txtInStockLocation.Text.Trim();
            InStockManage.inStockEdit.WarehouseAddress = txtInStockWarehouseAddress.Text.Trim();
            InStockManage.inStockEdit.Handler = Convert.ToInt32(cboInStockHandler.SelectedValue);
            InStockManage.inStockEdit.Checker = Convert.ToInt32(cboInStockChecker.SelectedValue);
            InStockManage.inStockEdit.StockManager = Convert.ToInt32(cboInStockStockManager.SelectedValue);
            InStockManage.inStockEdit.Remark = txtInStockRemarkEdit.Text.Trim();
            // Confirmation checks the state already on the entity, loaded by InStockEditBind or
            // left by an earlier save, before overwriting it with 2.
            if (saveType == (int)SaveType.确认)
            {
                if (InStockManage.inStockEdit.BuyInState <= 0)
                {
                    MessageBox.Show("配件申请单提交后才可以确认！");
                    return false;
                }
                InStockManage.inStockEdit.BuyInState = 2;
                InStockManage.ConfigInStock(InStockManage.inStockEdit, this.dgvInStockPro.DataSource as DataTable);
            }
            else if (saveType == (int)SaveType.提交)
            {
                InStockManage.inStockEdit.BuyInState = 1;
                // Only the submit path returns a code, which the submit handler puts into the
                // service payload.
                buyInStockCode = InStockManage.SubmitInStock(InStockManage.inStockEdit, this.dgvInStockPro.DataSource as DataTable);
            }
            else
            {
                InStockManage.inStockEdit.BuyInState = 0;
                InStockManage.SavInStock(InStockManage.inStockEdit, this.dgvInStockPro.DataSource as DataTable);
            }
            return true;
        }

        #endregion

        #region 配件选择表格操作

        /// <summary>
        /// Values match the stored BuyInState numbers and the query's state filter: 0 saved, 1
        /// submitted, 2 confirmed.
        /// </summary>
        private enum SaveType
        {
            保存 = 0,
            提交 = 1,
            确认 = 2
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInStockCancel_Click(object sender, EventArgs e)
        {
            // Discards the edit without saving and returns to the list.
            ClearInStockEdit();
            this.pnlInStock.Visible = false;
        }


        private void ltInStockPro_TextValueChange(object sender, EventArgs e)
        {
            // Ignores changes while the picker has no data or an empty value.
            if (ltInStockPro.DataSource == null || ltInStockPro.Value.Equals(""))
            {
                return;
            }
            if (dgvInStockPro.DataSource != null && dgvInStockPro.Rows.Count > 0)
            {
                // Product ids are compared as strings against the hidden ProductIdInStockEdit
                // column. A product already in the list is not added again, and the picker is
                // cleared.
                for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
                {

                    //判断候选配件是否在列表中
                    if (ltInStockPro.Value == Convert.ToString(dgvInStockPro.Rows[i].Cells["ProductIdInStockEdit"].Value))
                    {
                        //如果在则不插入
                        ltInStockPro.Clear();
                        return;
                    }
                }
            }
            // For a new request the grid has no table yet. An empty one is built from the
            // ProdBuyInDetilsEntity schema plus the extra columns the grid displays.
            DataTable dataTable = dgvInStockPro.DataSource as DataTable;
            if (dataTable == null)
            {
                // Clone copies the schema only, giving an empty table with the entity's columns.
                dataTable = ObjToDataTable<ProdBuyInDetilsEntity>.ToDataTable(new ProdBuyInDetilsEntity()).Clone();
                dataTable.Columns.Add("ProductName");
                dataTable.Columns.Add("bigtype");
                dataTable.Columns.Add("smalltype");
                dataTable.Columns.Add("ProductNoInStock");
                dataTable.Columns.Add("stockNum");
            }
            //新增的数据
            dataTable.ImportRow(InStockManage.GetProDetialEdit(Convert.ToInt32(ltInStockPro.Value)));
            dgvInStockPro.DataSource = dataTable;
            ltInStockPro.Clear();
        }

        /// <summary>
        /// Only the delete button column acts. After the row is removed, the total is recomputed
        /// from the remaining rows.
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
                // The total is the sum of price × quantity over the rows still shown, with a null
                // quantity counted as 0. For example, 12.50 × 2 plus 3.00 × 4 gives 37.00.
                decimal sum = 0;
                for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
                {
                    int num = 0;
                    decimal price = Convert.ToDecimal(dgvInStockPro.Rows[i].Cells["inStockPrice"].Value.ToString().Trim());
                    if (dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value != null)
                    {
                        num = Convert.ToInt32(dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value.ToString().Trim());
                    }
                    sum = sum + (price * num);
                }
                txtInStockPayEdit.Text = sum.ToString("0.00");
            }

        }

        /// <summary>
        /// Validates the edited row's quantity with Tool.CheckNum and its price with
        /// Tool.CheckMoney, resetting a rejected value to 0 after a message. It then recomputes the
        /// total over all rows.
        /// </summary>
        private void dgvInStockPro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInStockPro.DataSource == null || dgvInStockPro.Rows.Count == 0 || e.RowIndex < 0)
            {
                return;
            }
            if (!Tool.CheckNum(dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value.ToString().Trim()) || dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value.ToString().Trim().Equals(""))
            {
                MessageBox.Show("数量输入有误，只能输入数字，请重新输入。");
                // Assigning the cell raises CellValueChanged again for the same cell, so this
                // handler runs once more with the value 0.
                dgvInStockPro.Rows[e.RowIndex].Cells["ProductnUMInStockEdit"].Value = 0;
            }
            if (!Tool.CheckMoney(dgvInStockPro.Rows[e.RowIndex].Cells["inStockPrice"].Value.ToString().Trim()))
            {
                MessageBox.Show("价格输入有误，请重新输入。");
                dgvInStockPro.Rows[e.RowIndex].Cells["inStockPrice"].Value = 0;
            }
            decimal sum = 0;
            for (int i = 0; i < dgvInStockPro.Rows.Count; i++)
            {
                int num = 0;
                decimal price = Convert.ToDecimal(dgvInStockPro.Rows[i].Cells["inStockPrice"].Value.ToString().Trim());
                if (dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value != null)
                {
                    string numValue = dgvInStockPro.Rows[i].Cells["ProductnUMInStockEdit"].Value.ToString();
                    // A blank quantity counts as 0 in the total.
                    num = Convert.ToInt32(numValue.Trim() == "" ? "0" : numValue.Trim());
                }
                sum = sum + (price * num);
            }
            // The total goes to the hidden txtInStockPayEdit, which AppProStockSave stores as
            // BuyInTal.
            txtInStockPayEdit.Text = sum.ToString("0.00");
        }

        private void txtInStockPriceEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 这是允许输入退格键
            int key = (int)(e.KeyChar);
            // Backspace (8) and Enter (13) always pass through.
            if ((key == 8) || (key == 13))
            {
                e.Handled = false;
                return;
            }
            string text = "";
            if (txtInStockPriceEdit.Text.Trim().Length > 0)
            {
                // A '.' is offered only when the box has text, holds no '.' yet, and the caret is
                // not at position 0. For example, "12" with the caret at the end accepts '.', but
                // "1.5" rejects a second one.
                if ((txtInStockPriceEdit.Text.Trim().IndexOf('.') >= 0) || txtInStockPriceEdit.SelectionStart == 0)
                {
                    text = "0123456789";
                }
                else
                {
                    text = ".0123456789";
                }
            }
            else
            {
                text = "0123456789";
            }

            // A character outside the allowed set is swallowed by setting Handled. Only typed keys
            // are filtered; text set by other means is not checked here.
            key = text.IndexOf(e.KeyChar);
            if (key == -1)
            {
                //不允许输入
                e.Handled = true;
            }
        }


        #endregion



    }
}
