namespace AlmeRio.ShopForm
{
    partial class InStockForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InStockForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnInStockExport = new System.Windows.Forms.Button();
            this.label236 = new System.Windows.Forms.Label();
            this.label237 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.txtInStockNo = new System.Windows.Forms.TextBox();
            this.txtInStockProNo = new System.Windows.Forms.TextBox();
            this.txtInStockProName = new System.Windows.Forms.TextBox();
            this.label239 = new System.Windows.Forms.Label();
            this.cboInStockSupplier = new System.Windows.Forms.ComboBox();
            this.dtpInStockBTime = new System.Windows.Forms.DateTimePicker();
            this.dtpInStockETime = new System.Windows.Forms.DateTimePicker();
            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.btnInStockQuery = new System.Windows.Forms.Button();
            this.dgvInStock = new System.Windows.Forms.DataGridView();
            this.BuyInId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDateInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Handler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierNameInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyinState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplieContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStockDetail = new System.Windows.Forms.DataGridView();
            this.BuyDetilsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productNameInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductnUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnInStockLast = new System.Windows.Forms.Button();
            this.btnInStockNext = new System.Windows.Forms.Button();
            this.label242 = new System.Windows.Forms.Label();
            this.pnlInStock = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.web = new System.Windows.Forms.WebBrowser();
            this.ltInStockPro = new ListText.ListText();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAddPro = new System.Windows.Forms.Button();
            this.cboInStockBuyInType = new System.Windows.Forms.ComboBox();
            this.btnAddSuppIn = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboInStockPayState = new System.Windows.Forms.ComboBox();
            this.txtInStockWarehouseAddress = new System.Windows.Forms.TextBox();
            this.txtInStockLocation = new System.Windows.Forms.TextBox();
            this.cboInStockStockManager = new System.Windows.Forms.ComboBox();
            this.cboInStockChecker = new System.Windows.Forms.ComboBox();
            this.cboInStockHandler = new System.Windows.Forms.ComboBox();
            this.label183 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.label181 = new System.Windows.Forms.Label();
            this.label180 = new System.Windows.Forms.Label();
            this.dtpInStockEdit = new System.Windows.Forms.DateTimePicker();
            this.btnInStockCancel = new System.Windows.Forms.Button();
            this.label251 = new System.Windows.Forms.Label();
            this.btnInStockSave = new System.Windows.Forms.Button();
            this.txtInStockPayEdit = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.txtInStockPriceEdit = new System.Windows.Forms.TextBox();
            this.label254 = new System.Windows.Forms.Label();
            this.label264 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
            this.pnlAddSuppIn = new System.Windows.Forms.Panel();
            this.label421 = new System.Windows.Forms.Label();
            this.label420 = new System.Windows.Forms.Label();
            this.txtAddSuppIn = new System.Windows.Forms.TextBox();
            this.dgvInStockPro = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BigType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNoInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmallType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inStockPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductnUMInStockEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductTalInStockEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductIdInStockEdit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label260 = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.cboSuppInStockEdit = new System.Windows.Forms.ComboBox();
            this.txtInStockNoEdit = new System.Windows.Forms.TextBox();
            this.label258 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.cboProMaxEdit = new System.Windows.Forms.ComboBox();
            this.cboProMinEdit = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnInStockAdd = new System.Windows.Forms.Button();
            this.spInStock = new ListText.ShowPage();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockDetail)).BeginInit();
            this.pnlInStock.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            this.pnlAddSuppIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockPro)).BeginInit();
            this.SuspendLayout();
            // 
            // btnInStockExport
            // 
            this.btnInStockExport.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockExport.BackgroundImage")));
            this.btnInStockExport.FlatAppearance.BorderSize = 0;
            this.btnInStockExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockExport.Location = new System.Drawing.Point(610, 58);
            this.btnInStockExport.Name = "btnInStockExport";
            this.btnInStockExport.Size = new System.Drawing.Size(75, 23);
            this.btnInStockExport.TabIndex = 59;
            this.btnInStockExport.Text = "导出数据";
            this.btnInStockExport.UseVisualStyleBackColor = false;
            this.btnInStockExport.Click += new System.EventHandler(this.btnInStockExport_Click);
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(9, 35);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(65, 12);
            this.label236.TabIndex = 0;
            this.label236.Text = "入库编号：";
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(180, 35);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(65, 12);
            this.label237.TabIndex = 2;
            this.label237.Text = "配件编号：";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(351, 35);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(65, 12);
            this.label238.TabIndex = 4;
            this.label238.Text = "配件名称：";
            // 
            // txtInStockNo
            // 
            this.txtInStockNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockNo.Location = new System.Drawing.Point(75, 30);
            this.txtInStockNo.MaxLength = 20;
            this.txtInStockNo.Name = "txtInStockNo";
            this.txtInStockNo.Size = new System.Drawing.Size(100, 21);
            this.txtInStockNo.TabIndex = 1;
            // 
            // txtInStockProNo
            // 
            this.txtInStockProNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockProNo.Location = new System.Drawing.Point(246, 30);
            this.txtInStockProNo.MaxLength = 20;
            this.txtInStockProNo.Name = "txtInStockProNo";
            this.txtInStockProNo.Size = new System.Drawing.Size(100, 21);
            this.txtInStockProNo.TabIndex = 3;
            // 
            // txtInStockProName
            // 
            this.txtInStockProName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockProName.Location = new System.Drawing.Point(417, 30);
            this.txtInStockProName.MaxLength = 20;
            this.txtInStockProName.Name = "txtInStockProName";
            this.txtInStockProName.Size = new System.Drawing.Size(100, 21);
            this.txtInStockProName.TabIndex = 5;
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(523, 34);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(53, 12);
            this.label239.TabIndex = 6;
            this.label239.Text = "供应商：";
            // 
            // cboInStockSupplier
            // 
            this.cboInStockSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockSupplier.FormattingEnabled = true;
            this.cboInStockSupplier.Location = new System.Drawing.Point(577, 30);
            this.cboInStockSupplier.Name = "cboInStockSupplier";
            this.cboInStockSupplier.Size = new System.Drawing.Size(121, 20);
            this.cboInStockSupplier.TabIndex = 8;
            // 
            // dtpInStockBTime
            // 
            this.dtpInStockBTime.Location = new System.Drawing.Point(74, 60);
            this.dtpInStockBTime.Name = "dtpInStockBTime";
            this.dtpInStockBTime.Size = new System.Drawing.Size(168, 21);
            this.dtpInStockBTime.TabIndex = 9;
            // 
            // dtpInStockETime
            // 
            this.dtpInStockETime.Location = new System.Drawing.Point(257, 60);
            this.dtpInStockETime.Name = "dtpInStockETime";
            this.dtpInStockETime.Size = new System.Drawing.Size(168, 21);
            this.dtpInStockETime.TabIndex = 10;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(8, 65);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(65, 12);
            this.label240.TabIndex = 11;
            this.label240.Text = "入库日期：";
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(244, 64);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(11, 12);
            this.label241.TabIndex = 12;
            this.label241.Text = "-";
            // 
            // btnInStockQuery
            // 
            this.btnInStockQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockQuery.BackgroundImage")));
            this.btnInStockQuery.FlatAppearance.BorderSize = 0;
            this.btnInStockQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockQuery.Location = new System.Drawing.Point(441, 58);
            this.btnInStockQuery.Name = "btnInStockQuery";
            this.btnInStockQuery.Size = new System.Drawing.Size(75, 23);
            this.btnInStockQuery.TabIndex = 13;
            this.btnInStockQuery.Text = "查询";
            this.btnInStockQuery.UseVisualStyleBackColor = false;
            this.btnInStockQuery.Click += new System.EventHandler(this.btnInStockQuery_Click);
            // 
            // dgvInStock
            // 
            this.dgvInStock.AllowUserToAddRows = false;
            this.dgvInStock.AllowUserToDeleteRows = false;
            this.dgvInStock.AllowUserToResizeColumns = false;
            this.dgvInStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvInStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInStock.BackgroundColor = System.Drawing.Color.White;
            this.dgvInStock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuyInId,
            this.BuyInCode,
            this.CreateDateInStock,
            this.BuyInTal,
            this.BuyInPrice,
            this.Handler,
            this.Checker,
            this.BuyInDiscount,
            this.UserIdInStock,
            this.ShopIdInStock,
            this.RemarkInStock,
            this.BuyInSupplier,
            this.SupplierNameInStock,
            this.BuyInType,
            this.buyinState,
            this.SupplierTel,
            this.SupplieContact,
            this.IsPay,
            this.PurchaseUser});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStock.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInStock.Location = new System.Drawing.Point(0, 89);
            this.dgvInStock.MultiSelect = false;
            this.dgvInStock.Name = "dgvInStock";
            this.dgvInStock.ReadOnly = true;
            this.dgvInStock.RowHeadersVisible = false;
            this.dgvInStock.RowTemplate.Height = 23;
            this.dgvInStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInStock.Size = new System.Drawing.Size(800, 283);
            this.dgvInStock.TabIndex = 48;
            this.dgvInStock.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInStock_CellContentClick);
            // 
            // BuyInId
            // 
            this.BuyInId.DataPropertyName = "BuyInId";
            this.BuyInId.HeaderText = "BuyInId";
            this.BuyInId.Name = "BuyInId";
            this.BuyInId.ReadOnly = true;
            this.BuyInId.Visible = false;
            // 
            // BuyInCode
            // 
            this.BuyInCode.DataPropertyName = "BuyInCode";
            this.BuyInCode.HeaderText = "编号";
            this.BuyInCode.Name = "BuyInCode";
            this.BuyInCode.ReadOnly = true;
            this.BuyInCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInCode.Visible = false;
            this.BuyInCode.Width = 200;
            // 
            // CreateDateInStock
            // 
            this.CreateDateInStock.DataPropertyName = "CreateDate";
            this.CreateDateInStock.HeaderText = "入库时间";
            this.CreateDateInStock.Name = "CreateDateInStock";
            this.CreateDateInStock.ReadOnly = true;
            this.CreateDateInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BuyInTal
            // 
            this.BuyInTal.DataPropertyName = "BuyInTal";
            this.BuyInTal.HeaderText = "总价";
            this.BuyInTal.Name = "BuyInTal";
            this.BuyInTal.ReadOnly = true;
            this.BuyInTal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInTal.Width = 80;
            // 
            // BuyInPrice
            // 
            this.BuyInPrice.DataPropertyName = "BuyInPrice";
            this.BuyInPrice.HeaderText = "实付";
            this.BuyInPrice.Name = "BuyInPrice";
            this.BuyInPrice.ReadOnly = true;
            this.BuyInPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInPrice.Width = 80;
            // 
            // Handler
            // 
            this.Handler.DataPropertyName = "Handler";
            this.Handler.HeaderText = "经办人";
            this.Handler.Name = "Handler";
            this.Handler.ReadOnly = true;
            this.Handler.Width = 70;
            // 
            // Checker
            // 
            this.Checker.DataPropertyName = "Checker";
            this.Checker.HeaderText = "验收人";
            this.Checker.Name = "Checker";
            this.Checker.ReadOnly = true;
            this.Checker.Width = 70;
            // 
            // BuyInDiscount
            // 
            this.BuyInDiscount.DataPropertyName = "BuyInDiscount";
            this.BuyInDiscount.HeaderText = "BuyInDiscount";
            this.BuyInDiscount.Name = "BuyInDiscount";
            this.BuyInDiscount.ReadOnly = true;
            this.BuyInDiscount.Visible = false;
            // 
            // UserIdInStock
            // 
            this.UserIdInStock.DataPropertyName = "UserId";
            this.UserIdInStock.HeaderText = "经办人";
            this.UserIdInStock.Name = "UserIdInStock";
            this.UserIdInStock.ReadOnly = true;
            this.UserIdInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserIdInStock.Visible = false;
            this.UserIdInStock.Width = 80;
            // 
            // ShopIdInStock
            // 
            this.ShopIdInStock.DataPropertyName = "ShopId";
            this.ShopIdInStock.HeaderText = "ShopId";
            this.ShopIdInStock.Name = "ShopIdInStock";
            this.ShopIdInStock.ReadOnly = true;
            this.ShopIdInStock.Visible = false;
            // 
            // RemarkInStock
            // 
            this.RemarkInStock.DataPropertyName = "Remark";
            this.RemarkInStock.HeaderText = "备注";
            this.RemarkInStock.Name = "RemarkInStock";
            this.RemarkInStock.ReadOnly = true;
            this.RemarkInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RemarkInStock.Visible = false;
            // 
            // BuyInSupplier
            // 
            this.BuyInSupplier.DataPropertyName = "BuyInSupplier";
            this.BuyInSupplier.HeaderText = "供应商ID";
            this.BuyInSupplier.Name = "BuyInSupplier";
            this.BuyInSupplier.ReadOnly = true;
            this.BuyInSupplier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInSupplier.Visible = false;
            // 
            // SupplierNameInStock
            // 
            this.SupplierNameInStock.DataPropertyName = "SupplierName";
            this.SupplierNameInStock.HeaderText = "供应商";
            this.SupplierNameInStock.Name = "SupplierNameInStock";
            this.SupplierNameInStock.ReadOnly = true;
            this.SupplierNameInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SupplierNameInStock.Width = 130;
            // 
            // BuyInType
            // 
            this.BuyInType.DataPropertyName = "BuyInType";
            this.BuyInType.HeaderText = "入库方式";
            this.BuyInType.Name = "BuyInType";
            this.BuyInType.ReadOnly = true;
            this.BuyInType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInType.Width = 80;
            // 
            // buyinState
            // 
            this.buyinState.DataPropertyName = "buyinState";
            this.buyinState.HeaderText = "付款状态";
            this.buyinState.Name = "buyinState";
            this.buyinState.ReadOnly = true;
            this.buyinState.Width = 2500;
            // 
            // SupplierTel
            // 
            this.SupplierTel.DataPropertyName = "SupplierTel";
            this.SupplierTel.HeaderText = "SupplierTel";
            this.SupplierTel.Name = "SupplierTel";
            this.SupplierTel.ReadOnly = true;
            this.SupplierTel.Visible = false;
            // 
            // SupplieContact
            // 
            this.SupplieContact.DataPropertyName = "SupplieContact";
            this.SupplieContact.HeaderText = "SupplieContact";
            this.SupplieContact.Name = "SupplieContact";
            this.SupplieContact.ReadOnly = true;
            this.SupplieContact.Visible = false;
            // 
            // IsPay
            // 
            this.IsPay.DataPropertyName = "IsPay";
            this.IsPay.HeaderText = "是否付费";
            this.IsPay.Name = "IsPay";
            this.IsPay.ReadOnly = true;
            this.IsPay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsPay.Visible = false;
            // 
            // PurchaseUser
            // 
            this.PurchaseUser.DataPropertyName = "PurchaseUser";
            this.PurchaseUser.HeaderText = "操作人";
            this.PurchaseUser.Name = "PurchaseUser";
            this.PurchaseUser.ReadOnly = true;
            this.PurchaseUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PurchaseUser.Visible = false;
            // 
            // dgvInStockDetail
            // 
            this.dgvInStockDetail.AllowUserToAddRows = false;
            this.dgvInStockDetail.AllowUserToDeleteRows = false;
            this.dgvInStockDetail.AllowUserToResizeColumns = false;
            this.dgvInStockDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgvInStockDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInStockDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInStockDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvInStockDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInStockDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStockDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInStockDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStockDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuyDetilsId,
            this.ProductClass,
            this.productNameInStock,
            this.ProductPrice,
            this.ProductDiscount,
            this.ProductTal,
            this.BuyInIdInStock,
            this.ProductnUM,
            this.ProductIdInStock});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStockDetail.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInStockDetail.Location = new System.Drawing.Point(0, 428);
            this.dgvInStockDetail.MultiSelect = false;
            this.dgvInStockDetail.Name = "dgvInStockDetail";
            this.dgvInStockDetail.ReadOnly = true;
            this.dgvInStockDetail.RowHeadersVisible = false;
            this.dgvInStockDetail.RowTemplate.Height = 23;
            this.dgvInStockDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInStockDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInStockDetail.Size = new System.Drawing.Size(800, 185);
            this.dgvInStockDetail.TabIndex = 49;
            // 
            // BuyDetilsId
            // 
            this.BuyDetilsId.DataPropertyName = "BuyDetilsId";
            this.BuyDetilsId.HeaderText = "BuyDetilsId";
            this.BuyDetilsId.Name = "BuyDetilsId";
            this.BuyDetilsId.ReadOnly = true;
            this.BuyDetilsId.Visible = false;
            // 
            // ProductClass
            // 
            this.ProductClass.DataPropertyName = "ProductClass";
            this.ProductClass.HeaderText = "配件分类";
            this.ProductClass.Name = "ProductClass";
            this.ProductClass.ReadOnly = true;
            this.ProductClass.Width = 180;
            // 
            // productNameInStock
            // 
            this.productNameInStock.DataPropertyName = "productName";
            this.productNameInStock.HeaderText = "配件名称";
            this.productNameInStock.Name = "productNameInStock";
            this.productNameInStock.ReadOnly = true;
            this.productNameInStock.Width = 180;
            // 
            // ProductPrice
            // 
            this.ProductPrice.DataPropertyName = "ProductPrice";
            this.ProductPrice.HeaderText = "进货价";
            this.ProductPrice.Name = "ProductPrice";
            this.ProductPrice.ReadOnly = true;
            this.ProductPrice.Visible = false;
            this.ProductPrice.Width = 150;
            // 
            // ProductDiscount
            // 
            this.ProductDiscount.DataPropertyName = "ProductDiscount";
            this.ProductDiscount.HeaderText = "品牌";
            this.ProductDiscount.Name = "ProductDiscount";
            this.ProductDiscount.ReadOnly = true;
            this.ProductDiscount.Width = 120;
            // 
            // ProductTal
            // 
            this.ProductTal.DataPropertyName = "ProductTal";
            this.ProductTal.HeaderText = "总价";
            this.ProductTal.Name = "ProductTal";
            this.ProductTal.ReadOnly = true;
            this.ProductTal.Visible = false;
            this.ProductTal.Width = 150;
            // 
            // BuyInIdInStock
            // 
            this.BuyInIdInStock.DataPropertyName = "BuyInId";
            this.BuyInIdInStock.HeaderText = "BuyInId";
            this.BuyInIdInStock.Name = "BuyInIdInStock";
            this.BuyInIdInStock.ReadOnly = true;
            this.BuyInIdInStock.Visible = false;
            // 
            // ProductnUM
            // 
            this.ProductnUM.DataPropertyName = "ProductnUM";
            this.ProductnUM.HeaderText = "数量";
            this.ProductnUM.Name = "ProductnUM";
            this.ProductnUM.ReadOnly = true;
            this.ProductnUM.Width = 2500;
            // 
            // ProductIdInStock
            // 
            this.ProductIdInStock.DataPropertyName = "ProductId";
            this.ProductIdInStock.HeaderText = "ProductId";
            this.ProductIdInStock.Name = "ProductIdInStock";
            this.ProductIdInStock.ReadOnly = true;
            this.ProductIdInStock.Visible = false;
            // 
            // btnInStockLast
            // 
            this.btnInStockLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInStockLast.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockLast.BackgroundImage")));
            this.btnInStockLast.FlatAppearance.BorderSize = 0;
            this.btnInStockLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockLast.Location = new System.Drawing.Point(620, 376);
            this.btnInStockLast.Name = "btnInStockLast";
            this.btnInStockLast.Size = new System.Drawing.Size(75, 23);
            this.btnInStockLast.TabIndex = 56;
            this.btnInStockLast.Text = "上一页";
            this.btnInStockLast.UseVisualStyleBackColor = false;
            this.btnInStockLast.Click += new System.EventHandler(this.btnInStockLast_Click);
            // 
            // btnInStockNext
            // 
            this.btnInStockNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInStockNext.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockNext.BackgroundImage")));
            this.btnInStockNext.FlatAppearance.BorderSize = 0;
            this.btnInStockNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockNext.Location = new System.Drawing.Point(700, 376);
            this.btnInStockNext.Name = "btnInStockNext";
            this.btnInStockNext.Size = new System.Drawing.Size(75, 23);
            this.btnInStockNext.TabIndex = 57;
            this.btnInStockNext.Text = "下一页";
            this.btnInStockNext.UseVisualStyleBackColor = false;
            this.btnInStockNext.Click += new System.EventHandler(this.btnInStockNext_Click);
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(3, 413);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(77, 12);
            this.label242.TabIndex = 50;
            this.label242.Text = "入库单明细：";
            // 
            // pnlInStock
            // 
            this.pnlInStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlInStock.Controls.Add(this.label4);
            this.pnlInStock.Controls.Add(this.web);
            this.pnlInStock.Controls.Add(this.ltInStockPro);
            this.pnlInStock.Controls.Add(this.label1);
            this.pnlInStock.Controls.Add(this.btnAddPro);
            this.pnlInStock.Controls.Add(this.cboInStockBuyInType);
            this.pnlInStock.Controls.Add(this.btnAddSuppIn);
            this.pnlInStock.Controls.Add(this.panel13);
            this.pnlInStock.Controls.Add(this.dgvInStockPro);
            this.pnlInStock.Controls.Add(this.label260);
            this.pnlInStock.Controls.Add(this.label259);
            this.pnlInStock.Controls.Add(this.cboSuppInStockEdit);
            this.pnlInStock.Controls.Add(this.txtInStockNoEdit);
            this.pnlInStock.Controls.Add(this.label258);
            this.pnlInStock.Controls.Add(this.label257);
            this.pnlInStock.Controls.Add(this.label253);
            this.pnlInStock.Controls.Add(this.label250);
            this.pnlInStock.Controls.Add(this.cboProMaxEdit);
            this.pnlInStock.Controls.Add(this.cboProMinEdit);
            this.pnlInStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInStock.Location = new System.Drawing.Point(0, 0);
            this.pnlInStock.Name = "pnlInStock";
            this.pnlInStock.Size = new System.Drawing.Size(800, 620);
            this.pnlInStock.TabIndex = 51;
            this.pnlInStock.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(294, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 64;
            this.label4.Text = "*";
            // 
            // web
            // 
            this.web.Location = new System.Drawing.Point(175, 16);
            this.web.MinimumSize = new System.Drawing.Size(20, 20);
            this.web.Name = "web";
            this.web.Size = new System.Drawing.Size(20, 20);
            this.web.TabIndex = 63;
            this.web.Visible = false;
            this.web.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_DocumentCompleted);
            // 
            // ltInStockPro
            // 
            this.ltInStockPro.BackColor = System.Drawing.Color.Transparent;
            this.ltInStockPro.BindText = null;
            this.ltInStockPro.BindValue = null;
            this.ltInStockPro.DataSource = null;
            this.ltInStockPro.Jm = "";
            this.ltInStockPro.Location = new System.Drawing.Point(92, 84);
            this.ltInStockPro.MaxLength = 32767;
            this.ltInStockPro.Name = "ltInStockPro";
            this.ltInStockPro.ShowText = "";
            this.ltInStockPro.Size = new System.Drawing.Size(549, 21);
            this.ltInStockPro.TabIndex = 6;
            this.ltInStockPro.TextValue = "";
            this.ltInStockPro.Value = "";
            this.ltInStockPro.TextValueChange += new ListText.ListText.UserHandler(this.ltInStockPro_TextValueChange);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 16);
            this.label1.TabIndex = 62;
            this.label1.Text = "入库管理";
            // 
            // btnAddPro
            // 
            this.btnAddPro.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPro.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddPro.BackgroundImage")));
            this.btnAddPro.FlatAppearance.BorderSize = 0;
            this.btnAddPro.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddPro.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnAddPro.Location = new System.Drawing.Point(659, 82);
            this.btnAddPro.Name = "btnAddPro";
            this.btnAddPro.Size = new System.Drawing.Size(75, 23);
            this.btnAddPro.TabIndex = 62;
            this.btnAddPro.Text = "添加新配件";
            this.btnAddPro.UseVisualStyleBackColor = false;
            this.btnAddPro.Click += new System.EventHandler(this.btnAddPro_Click);
            // 
            // cboInStockBuyInType
            // 
            this.cboInStockBuyInType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockBuyInType.FormattingEnabled = true;
            this.cboInStockBuyInType.Location = new System.Drawing.Point(92, 61);
            this.cboInStockBuyInType.Name = "cboInStockBuyInType";
            this.cboInStockBuyInType.Size = new System.Drawing.Size(200, 20);
            this.cboInStockBuyInType.TabIndex = 2;
            // 
            // btnAddSuppIn
            // 
            this.btnAddSuppIn.BackColor = System.Drawing.Color.Transparent;
            this.btnAddSuppIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddSuppIn.BackgroundImage")));
            this.btnAddSuppIn.FlatAppearance.BorderSize = 0;
            this.btnAddSuppIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddSuppIn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnAddSuppIn.Location = new System.Drawing.Point(312, 244);
            this.btnAddSuppIn.Name = "btnAddSuppIn";
            this.btnAddSuppIn.Size = new System.Drawing.Size(75, 23);
            this.btnAddSuppIn.TabIndex = 60;
            this.btnAddSuppIn.Text = "添加供应商";
            this.btnAddSuppIn.UseVisualStyleBackColor = false;
            this.btnAddSuppIn.Click += new System.EventHandler(this.btnAddSuppIn_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel17);
            this.panel13.Controls.Add(this.pnlAddSuppIn);
            this.panel13.Location = new System.Drawing.Point(8, 266);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(726, 335);
            this.panel13.TabIndex = 8;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label3);
            this.panel17.Controls.Add(this.txtRemark);
            this.panel17.Controls.Add(this.label2);
            this.panel17.Controls.Add(this.cboInStockPayState);
            this.panel17.Controls.Add(this.txtInStockWarehouseAddress);
            this.panel17.Controls.Add(this.txtInStockLocation);
            this.panel17.Controls.Add(this.cboInStockStockManager);
            this.panel17.Controls.Add(this.cboInStockChecker);
            this.panel17.Controls.Add(this.cboInStockHandler);
            this.panel17.Controls.Add(this.label183);
            this.panel17.Controls.Add(this.label182);
            this.panel17.Controls.Add(this.label181);
            this.panel17.Controls.Add(this.label180);
            this.panel17.Controls.Add(this.dtpInStockEdit);
            this.panel17.Controls.Add(this.btnInStockCancel);
            this.panel17.Controls.Add(this.label251);
            this.panel17.Controls.Add(this.btnInStockSave);
            this.panel17.Controls.Add(this.txtInStockPayEdit);
            this.panel17.Controls.Add(this.label252);
            this.panel17.Controls.Add(this.txtInStockPriceEdit);
            this.panel17.Controls.Add(this.label254);
            this.panel17.Controls.Add(this.label264);
            this.panel17.Controls.Add(this.label261);
            this.panel17.Controls.Add(this.label255);
            this.panel17.Controls.Add(this.label256);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 33);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(726, 299);
            this.panel17.TabIndex = 62;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(286, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 67;
            this.label3.Text = "*";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(304, 31);
            this.txtRemark.MaxLength = 255;
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(422, 216);
            this.txtRemark.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(311, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "备注：";
            // 
            // cboInStockPayState
            // 
            this.cboInStockPayState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockPayState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockPayState.FormattingEnabled = true;
            this.cboInStockPayState.Location = new System.Drawing.Point(83, 228);
            this.cboInStockPayState.Name = "cboInStockPayState";
            this.cboInStockPayState.Size = new System.Drawing.Size(200, 20);
            this.cboInStockPayState.TabIndex = 17;
            // 
            // txtInStockWarehouseAddress
            // 
            this.txtInStockWarehouseAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockWarehouseAddress.Location = new System.Drawing.Point(83, 59);
            this.txtInStockWarehouseAddress.MaxLength = 20;
            this.txtInStockWarehouseAddress.Name = "txtInStockWarehouseAddress";
            this.txtInStockWarehouseAddress.Size = new System.Drawing.Size(200, 21);
            this.txtInStockWarehouseAddress.TabIndex = 11;
            // 
            // txtInStockLocation
            // 
            this.txtInStockLocation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockLocation.Location = new System.Drawing.Point(83, 31);
            this.txtInStockLocation.MaxLength = 20;
            this.txtInStockLocation.Name = "txtInStockLocation";
            this.txtInStockLocation.Size = new System.Drawing.Size(200, 21);
            this.txtInStockLocation.TabIndex = 10;
            // 
            // cboInStockStockManager
            // 
            this.cboInStockStockManager.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockStockManager.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockStockManager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockStockManager.FormattingEnabled = true;
            this.cboInStockStockManager.Location = new System.Drawing.Point(83, 143);
            this.cboInStockStockManager.Name = "cboInStockStockManager";
            this.cboInStockStockManager.Size = new System.Drawing.Size(200, 20);
            this.cboInStockStockManager.TabIndex = 14;
            // 
            // cboInStockChecker
            // 
            this.cboInStockChecker.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockChecker.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockChecker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockChecker.FormattingEnabled = true;
            this.cboInStockChecker.Location = new System.Drawing.Point(83, 115);
            this.cboInStockChecker.Name = "cboInStockChecker";
            this.cboInStockChecker.Size = new System.Drawing.Size(200, 20);
            this.cboInStockChecker.TabIndex = 13;
            // 
            // cboInStockHandler
            // 
            this.cboInStockHandler.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockHandler.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockHandler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockHandler.FormattingEnabled = true;
            this.cboInStockHandler.Location = new System.Drawing.Point(83, 87);
            this.cboInStockHandler.Name = "cboInStockHandler";
            this.cboInStockHandler.Size = new System.Drawing.Size(200, 20);
            this.cboInStockHandler.TabIndex = 12;
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(29, 147);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(53, 12);
            this.label183.TabIndex = 65;
            this.label183.Text = "库管员：";
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(29, 118);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(53, 12);
            this.label182.TabIndex = 64;
            this.label182.Text = "验收人：";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(29, 91);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(53, 12);
            this.label181.TabIndex = 63;
            this.label181.Text = "经办人：";
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(17, 63);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(65, 12);
            this.label180.TabIndex = 62;
            this.label180.Text = "库房地址：";
            // 
            // dtpInStockEdit
            // 
            this.dtpInStockEdit.Location = new System.Drawing.Point(83, 2);
            this.dtpInStockEdit.Name = "dtpInStockEdit";
            this.dtpInStockEdit.Size = new System.Drawing.Size(200, 21);
            this.dtpInStockEdit.TabIndex = 9;
            // 
            // btnInStockCancel
            // 
            this.btnInStockCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockCancel.BackgroundImage")));
            this.btnInStockCancel.FlatAppearance.BorderSize = 0;
            this.btnInStockCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockCancel.Location = new System.Drawing.Point(175, 264);
            this.btnInStockCancel.Name = "btnInStockCancel";
            this.btnInStockCancel.Size = new System.Drawing.Size(75, 23);
            this.btnInStockCancel.TabIndex = 21;
            this.btnInStockCancel.Text = "返回";
            this.btnInStockCancel.UseVisualStyleBackColor = false;
            this.btnInStockCancel.Click += new System.EventHandler(this.btnInStockCancel_Click);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(17, 231);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(65, 12);
            this.label251.TabIndex = 1;
            this.label251.Text = "付款状态：";
            // 
            // btnInStockSave
            // 
            this.btnInStockSave.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockSave.BackgroundImage")));
            this.btnInStockSave.FlatAppearance.BorderSize = 0;
            this.btnInStockSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockSave.Location = new System.Drawing.Point(83, 264);
            this.btnInStockSave.Name = "btnInStockSave";
            this.btnInStockSave.Size = new System.Drawing.Size(75, 23);
            this.btnInStockSave.TabIndex = 20;
            this.btnInStockSave.Text = "保存";
            this.btnInStockSave.UseVisualStyleBackColor = false;
            this.btnInStockSave.Click += new System.EventHandler(this.btnInStockSave_Click);
            // 
            // txtInStockPayEdit
            // 
            this.txtInStockPayEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockPayEdit.Enabled = false;
            this.txtInStockPayEdit.Location = new System.Drawing.Point(83, 171);
            this.txtInStockPayEdit.MaxLength = 10;
            this.txtInStockPayEdit.Name = "txtInStockPayEdit";
            this.txtInStockPayEdit.Size = new System.Drawing.Size(200, 21);
            this.txtInStockPayEdit.TabIndex = 15;
            this.txtInStockPayEdit.TabStop = false;
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(41, 204);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(41, 12);
            this.label252.TabIndex = 2;
            this.label252.Text = "实付：";
            // 
            // txtInStockPriceEdit
            // 
            this.txtInStockPriceEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockPriceEdit.Location = new System.Drawing.Point(83, 200);
            this.txtInStockPriceEdit.MaxLength = 10;
            this.txtInStockPriceEdit.Name = "txtInStockPriceEdit";
            this.txtInStockPriceEdit.Size = new System.Drawing.Size(200, 21);
            this.txtInStockPriceEdit.TabIndex = 16;
            this.txtInStockPriceEdit.TextChanged += new System.EventHandler(this.txtInStockPriceEdit_TextChanged);
            this.txtInStockPriceEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInStockPriceEdit_KeyPress);
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(17, 175);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(65, 12);
            this.label254.TabIndex = 4;
            this.label254.Text = "进货总价：";
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.ForeColor = System.Drawing.Color.Red;
            this.label264.Location = new System.Drawing.Point(286, 205);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(11, 12);
            this.label264.TabIndex = 57;
            this.label264.Text = "*";
            // 
            // label261
            // 
            this.label261.AutoSize = true;
            this.label261.ForeColor = System.Drawing.Color.Red;
            this.label261.Location = new System.Drawing.Point(285, 7);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(11, 12);
            this.label261.TabIndex = 54;
            this.label261.Text = "*";
            // 
            // label255
            // 
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(17, 35);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(65, 12);
            this.label255.TabIndex = 5;
            this.label255.Text = "库存位置：";
            // 
            // label256
            // 
            this.label256.AutoSize = true;
            this.label256.Location = new System.Drawing.Point(17, 6);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(65, 12);
            this.label256.TabIndex = 6;
            this.label256.Text = "入库时间：";
            // 
            // pnlAddSuppIn
            // 
            this.pnlAddSuppIn.Controls.Add(this.label421);
            this.pnlAddSuppIn.Controls.Add(this.label420);
            this.pnlAddSuppIn.Controls.Add(this.txtAddSuppIn);
            this.pnlAddSuppIn.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddSuppIn.Location = new System.Drawing.Point(0, 0);
            this.pnlAddSuppIn.Name = "pnlAddSuppIn";
            this.pnlAddSuppIn.Size = new System.Drawing.Size(726, 33);
            this.pnlAddSuppIn.TabIndex = 62;
            this.pnlAddSuppIn.Visible = false;
            // 
            // label421
            // 
            this.label421.AutoSize = true;
            this.label421.ForeColor = System.Drawing.Color.Red;
            this.label421.Location = new System.Drawing.Point(286, 11);
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(11, 12);
            this.label421.TabIndex = 60;
            this.label421.Text = "*";
            // 
            // label420
            // 
            this.label420.AutoSize = true;
            this.label420.Location = new System.Drawing.Point(18, 10);
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(65, 12);
            this.label420.TabIndex = 62;
            this.label420.Text = "新供应商：";
            // 
            // txtAddSuppIn
            // 
            this.txtAddSuppIn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddSuppIn.Location = new System.Drawing.Point(84, 6);
            this.txtAddSuppIn.MaxLength = 20;
            this.txtAddSuppIn.Name = "txtAddSuppIn";
            this.txtAddSuppIn.Size = new System.Drawing.Size(200, 21);
            this.txtAddSuppIn.TabIndex = 60;
            // 
            // dgvInStockPro
            // 
            this.dgvInStockPro.AllowUserToAddRows = false;
            this.dgvInStockPro.AllowUserToDeleteRows = false;
            this.dgvInStockPro.AllowUserToResizeRows = false;
            this.dgvInStockPro.BackgroundColor = System.Drawing.Color.White;
            this.dgvInStockPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStockPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInStockPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStockPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn49,
            this.BigType,
            this.dataGridViewTextBoxColumn56,
            this.dataGridViewTextBoxColumn51,
            this.ProductNoInStock,
            this.SmallType,
            this.dataGridViewTextBoxColumn53,
            this.stockNum,
            this.inStockPrice,
            this.ProductnUMInStockEdit,
            this.ProductTalInStockEdit,
            this.ProductIdInStockEdit});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStockPro.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInStockPro.Location = new System.Drawing.Point(92, 106);
            this.dgvInStockPro.MultiSelect = false;
            this.dgvInStockPro.Name = "dgvInStockPro";
            this.dgvInStockPro.RowHeadersVisible = false;
            this.dgvInStockPro.RowTemplate.Height = 23;
            this.dgvInStockPro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInStockPro.Size = new System.Drawing.Size(642, 132);
            this.dgvInStockPro.TabIndex = 60;
            this.dgvInStockPro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInStockPro_CellClick);
            this.dgvInStockPro.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInStockPro_CellValueChanged);
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.DataPropertyName = "BuyDetilsId";
            this.dataGridViewTextBoxColumn49.HeaderText = "BuyDetilsId";
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            this.dataGridViewTextBoxColumn49.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn49.Visible = false;
            this.dataGridViewTextBoxColumn49.Width = 102;
            // 
            // BigType
            // 
            this.BigType.DataPropertyName = "BigType";
            this.BigType.HeaderText = "大类";
            this.BigType.Name = "BigType";
            this.BigType.ReadOnly = true;
            this.BigType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BigType.Visible = false;
            // 
            // dataGridViewTextBoxColumn56
            // 
            this.dataGridViewTextBoxColumn56.DataPropertyName = "productName";
            this.dataGridViewTextBoxColumn56.HeaderText = "配件名称";
            this.dataGridViewTextBoxColumn56.Name = "dataGridViewTextBoxColumn56";
            this.dataGridViewTextBoxColumn56.ReadOnly = true;
            this.dataGridViewTextBoxColumn56.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn56.Width = 179;
            // 
            // dataGridViewTextBoxColumn51
            // 
            this.dataGridViewTextBoxColumn51.DataPropertyName = "ProductDiscount";
            this.dataGridViewTextBoxColumn51.HeaderText = "品牌";
            this.dataGridViewTextBoxColumn51.Name = "dataGridViewTextBoxColumn51";
            this.dataGridViewTextBoxColumn51.ReadOnly = true;
            this.dataGridViewTextBoxColumn51.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn51.Visible = false;
            // 
            // ProductNoInStock
            // 
            this.ProductNoInStock.DataPropertyName = "ProductNoInStock";
            this.ProductNoInStock.HeaderText = "配件型号";
            this.ProductNoInStock.Name = "ProductNoInStock";
            this.ProductNoInStock.ReadOnly = true;
            this.ProductNoInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductNoInStock.Visible = false;
            this.ProductNoInStock.Width = 120;
            // 
            // SmallType
            // 
            this.SmallType.DataPropertyName = "SmallType";
            this.SmallType.HeaderText = "类型";
            this.SmallType.Name = "SmallType";
            this.SmallType.ReadOnly = true;
            this.SmallType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SmallType.Width = 130;
            // 
            // dataGridViewTextBoxColumn53
            // 
            this.dataGridViewTextBoxColumn53.DataPropertyName = "BuyInId";
            this.dataGridViewTextBoxColumn53.HeaderText = "BuyInId";
            this.dataGridViewTextBoxColumn53.Name = "dataGridViewTextBoxColumn53";
            this.dataGridViewTextBoxColumn53.ReadOnly = true;
            this.dataGridViewTextBoxColumn53.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn53.Visible = false;
            // 
            // stockNum
            // 
            this.stockNum.DataPropertyName = "stockNum";
            this.stockNum.HeaderText = "库存数量";
            this.stockNum.Name = "stockNum";
            this.stockNum.ReadOnly = true;
            this.stockNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stockNum.Width = 85;
            // 
            // inStockPrice
            // 
            this.inStockPrice.DataPropertyName = "ProductPrice";
            this.inStockPrice.HeaderText = "进货价";
            this.inStockPrice.Name = "inStockPrice";
            this.inStockPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.inStockPrice.Visible = false;
            this.inStockPrice.Width = 90;
            // 
            // ProductnUMInStockEdit
            // 
            this.ProductnUMInStockEdit.DataPropertyName = "ProductnUM";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            this.ProductnUMInStockEdit.DefaultCellStyle = dataGridViewCellStyle9;
            this.ProductnUMInStockEdit.HeaderText = "入库数量（可修改）";
            this.ProductnUMInStockEdit.Name = "ProductnUMInStockEdit";
            this.ProductnUMInStockEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductnUMInStockEdit.Width = 185;
            // 
            // ProductTalInStockEdit
            // 
            this.ProductTalInStockEdit.DataPropertyName = "ProductTal";
            this.ProductTalInStockEdit.HeaderText = "总价";
            this.ProductTalInStockEdit.Name = "ProductTalInStockEdit";
            this.ProductTalInStockEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductTalInStockEdit.Visible = false;
            this.ProductTalInStockEdit.Width = 90;
            // 
            // ProductIdInStockEdit
            // 
            this.ProductIdInStockEdit.DataPropertyName = "ProductId";
            this.ProductIdInStockEdit.HeaderText = "ProductId";
            this.ProductIdInStockEdit.Name = "ProductIdInStockEdit";
            this.ProductIdInStockEdit.ReadOnly = true;
            this.ProductIdInStockEdit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductIdInStockEdit.Visible = false;
            // 
            // label260
            // 
            this.label260.AutoSize = true;
            this.label260.ForeColor = System.Drawing.Color.Red;
            this.label260.Location = new System.Drawing.Point(294, 250);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(11, 12);
            this.label260.TabIndex = 53;
            this.label260.Text = "*";
            // 
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.ForeColor = System.Drawing.Color.Red;
            this.label259.Location = new System.Drawing.Point(642, 88);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(11, 12);
            this.label259.TabIndex = 52;
            this.label259.Text = "*";
            // 
            // cboSuppInStockEdit
            // 
            this.cboSuppInStockEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSuppInStockEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSuppInStockEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSuppInStockEdit.FormattingEnabled = true;
            this.cboSuppInStockEdit.Location = new System.Drawing.Point(92, 246);
            this.cboSuppInStockEdit.Name = "cboSuppInStockEdit";
            this.cboSuppInStockEdit.Size = new System.Drawing.Size(200, 20);
            this.cboSuppInStockEdit.TabIndex = 7;
            this.cboSuppInStockEdit.SelectedIndexChanged += new System.EventHandler(this.cboSuppInStockEdit_SelectedIndexChanged);
            // 
            // txtInStockNoEdit
            // 
            this.txtInStockNoEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.txtInStockNoEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInStockNoEdit.Enabled = false;
            this.txtInStockNoEdit.Location = new System.Drawing.Point(92, 40);
            this.txtInStockNoEdit.MaxLength = 20;
            this.txtInStockNoEdit.Name = "txtInStockNoEdit";
            this.txtInStockNoEdit.Size = new System.Drawing.Size(200, 14);
            this.txtInStockNoEdit.TabIndex = 1;
            this.txtInStockNoEdit.Text = "系统自动生成";
            // 
            // label258
            // 
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(26, 65);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(65, 12);
            this.label258.TabIndex = 8;
            this.label258.Text = "入库方式：";
            // 
            // label257
            // 
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(38, 249);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(53, 12);
            this.label257.TabIndex = 7;
            this.label257.Text = "供应商：";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(26, 89);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(65, 12);
            this.label253.TabIndex = 3;
            this.label253.Text = "配件明细：";
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(26, 40);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(65, 12);
            this.label250.TabIndex = 0;
            this.label250.Text = "入库编号：";
            // 
            // cboProMaxEdit
            // 
            this.cboProMaxEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMaxEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMaxEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMaxEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProMaxEdit.FormattingEnabled = true;
            this.cboProMaxEdit.Items.AddRange(new object[] {
            "返修出库",
            "报废出库 ",
            "退库出库"});
            this.cboProMaxEdit.Location = new System.Drawing.Point(346, 50);
            this.cboProMaxEdit.Name = "cboProMaxEdit";
            this.cboProMaxEdit.Size = new System.Drawing.Size(121, 20);
            this.cboProMaxEdit.TabIndex = 9;
            this.cboProMaxEdit.Visible = false;
            // 
            // cboProMinEdit
            // 
            this.cboProMinEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMinEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMinEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMinEdit.FormattingEnabled = true;
            this.cboProMinEdit.Location = new System.Drawing.Point(473, 50);
            this.cboProMinEdit.Name = "cboProMinEdit";
            this.cboProMinEdit.Size = new System.Drawing.Size(121, 20);
            this.cboProMinEdit.TabIndex = 10;
            this.cboProMinEdit.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(3, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 61;
            this.label11.Text = "入库管理功能";
            // 
            // btnInStockAdd
            // 
            this.btnInStockAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockAdd.BackgroundImage")));
            this.btnInStockAdd.FlatAppearance.BorderSize = 0;
            this.btnInStockAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockAdd.Location = new System.Drawing.Point(527, 58);
            this.btnInStockAdd.Name = "btnInStockAdd";
            this.btnInStockAdd.Size = new System.Drawing.Size(75, 23);
            this.btnInStockAdd.TabIndex = 14;
            this.btnInStockAdd.Text = "＋ 新增";
            this.btnInStockAdd.UseVisualStyleBackColor = false;
            this.btnInStockAdd.Click += new System.EventHandler(this.btnInStockAdd_Click);
            // 
            // spInStock
            // 
            this.spInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spInStock.BackColor = System.Drawing.Color.Transparent;
            this.spInStock.Location = new System.Drawing.Point(326, 379);
            this.spInStock.Name = "spInStock";
            this.spInStock.Size = new System.Drawing.Size(289, 18);
            this.spInStock.TabIndex = 58;
            // 
            // InStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.pnlInStock);
            this.Controls.Add(this.label236);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label242);
            this.Controls.Add(this.btnInStockExport);
            this.Controls.Add(this.btnInStockNext);
            this.Controls.Add(this.spInStock);
            this.Controls.Add(this.btnInStockLast);
            this.Controls.Add(this.label237);
            this.Controls.Add(this.dgvInStockDetail);
            this.Controls.Add(this.label238);
            this.Controls.Add(this.dgvInStock);
            this.Controls.Add(this.txtInStockNo);
            this.Controls.Add(this.btnInStockAdd);
            this.Controls.Add(this.txtInStockProNo);
            this.Controls.Add(this.btnInStockQuery);
            this.Controls.Add(this.txtInStockProName);
            this.Controls.Add(this.label241);
            this.Controls.Add(this.label239);
            this.Controls.Add(this.label240);
            this.Controls.Add(this.cboInStockSupplier);
            this.Controls.Add(this.dtpInStockETime);
            this.Controls.Add(this.dtpInStockBTime);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "InStockForm";
            this.Text = "InStockForm";
            this.Load += new System.EventHandler(this.InStockForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockDetail)).EndInit();
            this.pnlInStock.ResumeLayout(false);
            this.pnlInStock.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.pnlAddSuppIn.ResumeLayout(false);
            this.pnlAddSuppIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockPro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnInStockExport;
        private ListText.ShowPage spInStock;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.TextBox txtInStockNo;
        private System.Windows.Forms.TextBox txtInStockProNo;
        private System.Windows.Forms.TextBox txtInStockProName;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.ComboBox cboInStockSupplier;
        private System.Windows.Forms.DateTimePicker dtpInStockBTime;
        private System.Windows.Forms.DateTimePicker dtpInStockETime;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.Button btnInStockQuery;
        private System.Windows.Forms.Button btnInStockAdd;
        private System.Windows.Forms.DataGridView dgvInStock;
        private System.Windows.Forms.DataGridView dgvInStockDetail;
        private System.Windows.Forms.Button btnInStockLast;
        private System.Windows.Forms.Button btnInStockNext;
        private System.Windows.Forms.Label label242;
        private System.Windows.Forms.Panel pnlInStock;
        private System.Windows.Forms.ComboBox cboInStockBuyInType;
        private ListText.ListText ltInStockPro;
        private System.Windows.Forms.Button btnAddSuppIn;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.ComboBox cboInStockPayState;
        private System.Windows.Forms.TextBox txtInStockWarehouseAddress;
        private System.Windows.Forms.TextBox txtInStockLocation;
        private System.Windows.Forms.ComboBox cboInStockStockManager;
        private System.Windows.Forms.ComboBox cboInStockChecker;
        private System.Windows.Forms.ComboBox cboInStockHandler;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.DateTimePicker dtpInStockEdit;
        private System.Windows.Forms.Button btnInStockCancel;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.Button btnInStockSave;
        private System.Windows.Forms.TextBox txtInStockPayEdit;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.TextBox txtInStockPriceEdit;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.Label label261;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.Panel pnlAddSuppIn;
        private System.Windows.Forms.Label label421;
        private System.Windows.Forms.Label label420;
        private System.Windows.Forms.TextBox txtAddSuppIn;
        private System.Windows.Forms.DataGridView dgvInStockPro;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.ComboBox cboSuppInStockEdit;
        private System.Windows.Forms.TextBox txtInStockNoEdit;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboProMaxEdit;
        private System.Windows.Forms.ComboBox cboProMinEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyDetilsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductClass;
        private System.Windows.Forms.DataGridViewTextBoxColumn productNameInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductnUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIdInStock;
        private System.Windows.Forms.Button btnAddPro;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private System.Windows.Forms.DataGridViewTextBoxColumn BigType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNoInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmallType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn inStockPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductnUMInStockEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductTalInStockEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIdInStockEdit;
        private System.Windows.Forms.WebBrowser web;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInId;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDateInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Handler;
        private System.Windows.Forms.DataGridViewTextBoxColumn Checker;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierNameInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInType;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyinState;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplieContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
