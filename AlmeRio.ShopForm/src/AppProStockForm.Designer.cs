namespace AlmeRio.ShopForm
{
    partial class AppProStockForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppProStockForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label242 = new System.Windows.Forms.Label();
            this.btnInStockNext = new System.Windows.Forms.Button();
            this.btnInStockLast = new System.Windows.Forms.Button();
            this.dgvInStockDetail = new System.Windows.Forms.DataGridView();
            this.BuyDetilsId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productNameInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyDetilsProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductnUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvInStock = new System.Windows.Forms.DataGridView();
            this.BuyInStockManager = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDateInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopIdInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInSupplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierNameInStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierTel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplieContact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyInType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label236 = new System.Windows.Forms.Label();
            this.btnInStockExport = new System.Windows.Forms.Button();
            this.label237 = new System.Windows.Forms.Label();
            this.label238 = new System.Windows.Forms.Label();
            this.txtInStockNo = new System.Windows.Forms.TextBox();
            this.btnInStockAdd = new System.Windows.Forms.Button();
            this.txtInStockProNo = new System.Windows.Forms.TextBox();
            this.btnInStockQuery = new System.Windows.Forms.Button();
            this.txtInStockProName = new System.Windows.Forms.TextBox();
            this.label241 = new System.Windows.Forms.Label();
            this.label239 = new System.Windows.Forms.Label();
            this.label240 = new System.Windows.Forms.Label();
            this.cboInStockSupplier = new System.Windows.Forms.ComboBox();
            this.dtpInStockETime = new System.Windows.Forms.DateTimePicker();
            this.dtpInStockBTime = new System.Windows.Forms.DateTimePicker();
            this.spInStock = new ListText.ShowPage();
            this.pnlInStock = new System.Windows.Forms.Panel();
            this.cboInStockPayState = new System.Windows.Forms.ComboBox();
            this.ltInStockPro = new ListText.ListText();
            this.label11 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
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
            this.label2 = new System.Windows.Forms.Label();
            this.btnInStockSumbit = new System.Windows.Forms.Button();
            this.btnInStockConfig = new System.Windows.Forms.Button();
            this.btnInStockSave = new System.Windows.Forms.Button();
            this.txtInStockRemarkEdit = new System.Windows.Forms.TextBox();
            this.label261 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.label256 = new System.Windows.Forms.Label();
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
            this.label259 = new System.Windows.Forms.Label();
            this.txtInStockNoEdit = new System.Windows.Forms.TextBox();
            this.label253 = new System.Windows.Forms.Label();
            this.btnInStockCancel = new System.Windows.Forms.Button();
            this.label251 = new System.Windows.Forms.Label();
            this.label250 = new System.Windows.Forms.Label();
            this.txtInStockPayEdit = new System.Windows.Forms.TextBox();
            this.label264 = new System.Windows.Forms.Label();
            this.label254 = new System.Windows.Forms.Label();
            this.txtInStockPriceEdit = new System.Windows.Forms.TextBox();
            this.label252 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboInStockState = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStock)).BeginInit();
            this.pnlInStock.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockPro)).BeginInit();
            this.SuspendLayout();
            // 
            // label242
            // 
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(11, 427);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(77, 12);
            this.label242.TabIndex = 61;
            this.label242.Text = "申请单明细：";
            // 
            // btnInStockNext
            // 
            this.btnInStockNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInStockNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockNext.BackgroundImage")));
            this.btnInStockNext.FlatAppearance.BorderSize = 0;
            this.btnInStockNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockNext.Location = new System.Drawing.Point(700, 390);
            this.btnInStockNext.Name = "btnInStockNext";
            this.btnInStockNext.Size = new System.Drawing.Size(75, 23);
            this.btnInStockNext.TabIndex = 63;
            this.btnInStockNext.Text = "下一页";
            this.btnInStockNext.UseVisualStyleBackColor = true;
            this.btnInStockNext.Click += new System.EventHandler(this.btnInStockNext_Click);
            // 
            // btnInStockLast
            // 
            this.btnInStockLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInStockLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockLast.BackgroundImage")));
            this.btnInStockLast.FlatAppearance.BorderSize = 0;
            this.btnInStockLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockLast.Location = new System.Drawing.Point(620, 390);
            this.btnInStockLast.Name = "btnInStockLast";
            this.btnInStockLast.Size = new System.Drawing.Size(75, 23);
            this.btnInStockLast.TabIndex = 62;
            this.btnInStockLast.Text = "上一页";
            this.btnInStockLast.UseVisualStyleBackColor = true;
            this.btnInStockLast.Click += new System.EventHandler(this.btnInStockLast_Click);
            // 
            // dgvInStockDetail
            // 
            this.dgvInStockDetail.AllowUserToAddRows = false;
            this.dgvInStockDetail.AllowUserToDeleteRows = false;
            this.dgvInStockDetail.AllowUserToResizeColumns = false;
            this.dgvInStockDetail.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvInStockDetail.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInStockDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInStockDetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvInStockDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInStockDetail.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStockDetail.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInStockDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStockDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuyDetilsId,
            this.productNameInStock,
            this.BuyDetilsProductType,
            this.ProductPrice,
            this.ProductDiscount,
            this.ProductTal,
            this.BuyInIdInStock,
            this.ProductnUM,
            this.ProductIdInStock});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStockDetail.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvInStockDetail.Location = new System.Drawing.Point(0, 444);
            this.dgvInStockDetail.MultiSelect = false;
            this.dgvInStockDetail.Name = "dgvInStockDetail";
            this.dgvInStockDetail.ReadOnly = true;
            this.dgvInStockDetail.RowHeadersVisible = false;
            this.dgvInStockDetail.RowTemplate.Height = 23;
            this.dgvInStockDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInStockDetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInStockDetail.Size = new System.Drawing.Size(800, 185);
            this.dgvInStockDetail.TabIndex = 60;
            // 
            // BuyDetilsId
            // 
            this.BuyDetilsId.DataPropertyName = "BuyDetilsId";
            this.BuyDetilsId.HeaderText = "BuyDetilsId";
            this.BuyDetilsId.Name = "BuyDetilsId";
            this.BuyDetilsId.ReadOnly = true;
            this.BuyDetilsId.Visible = false;
            // 
            // productNameInStock
            // 
            this.productNameInStock.DataPropertyName = "productName";
            this.productNameInStock.HeaderText = "配件名称";
            this.productNameInStock.Name = "productNameInStock";
            this.productNameInStock.ReadOnly = true;
            this.productNameInStock.Width = 250;
            // 
            // BuyDetilsProductType
            // 
            this.BuyDetilsProductType.DataPropertyName = "ProductType";
            this.BuyDetilsProductType.HeaderText = "配件类型";
            this.BuyDetilsProductType.Name = "BuyDetilsProductType";
            this.BuyDetilsProductType.ReadOnly = true;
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
            this.ProductDiscount.Width = 250;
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
            // dgvInStock
            // 
            this.dgvInStock.AllowUserToAddRows = false;
            this.dgvInStock.AllowUserToDeleteRows = false;
            this.dgvInStock.AllowUserToResizeColumns = false;
            this.dgvInStock.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.dgvInStock.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvInStock.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvInStock.BackgroundColor = System.Drawing.Color.White;
            this.dgvInStock.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvInStock.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvInStock.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInStock.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BuyInStockManager,
            this.BuyInId,
            this.BuyInCode,
            this.CreateDateInStock,
            this.BuyInTal,
            this.BuyInPrice,
            this.BuyInState,
            this.BuyInDiscount,
            this.UserIdInStock,
            this.ShopIdInStock,
            this.RemarkInStock,
            this.BuyInSupplier,
            this.SupplierNameInStock,
            this.SupplierTel,
            this.SupplieContact,
            this.IsPay,
            this.PurchaseUser,
            this.BuyInType});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInStock.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvInStock.Location = new System.Drawing.Point(0, 103);
            this.dgvInStock.MultiSelect = false;
            this.dgvInStock.Name = "dgvInStock";
            this.dgvInStock.ReadOnly = true;
            this.dgvInStock.RowHeadersVisible = false;
            this.dgvInStock.RowTemplate.Height = 23;
            this.dgvInStock.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvInStock.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInStock.Size = new System.Drawing.Size(800, 283);
            this.dgvInStock.TabIndex = 59;
            this.dgvInStock.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInStock_CellContentClick);
            // 
            // BuyInStockManager
            // 
            this.BuyInStockManager.DataPropertyName = "StockManager";
            this.BuyInStockManager.HeaderText = "库管员";
            this.BuyInStockManager.Name = "BuyInStockManager";
            this.BuyInStockManager.ReadOnly = true;
            this.BuyInStockManager.Width = 267;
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
            this.CreateDateInStock.HeaderText = "申请时间";
            this.CreateDateInStock.Name = "CreateDateInStock";
            this.CreateDateInStock.ReadOnly = true;
            this.CreateDateInStock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CreateDateInStock.Width = 267;
            // 
            // BuyInTal
            // 
            this.BuyInTal.DataPropertyName = "BuyInTal";
            this.BuyInTal.HeaderText = "总价";
            this.BuyInTal.Name = "BuyInTal";
            this.BuyInTal.ReadOnly = true;
            this.BuyInTal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInTal.Visible = false;
            // 
            // BuyInPrice
            // 
            this.BuyInPrice.DataPropertyName = "BuyInPrice";
            this.BuyInPrice.HeaderText = "实付";
            this.BuyInPrice.Name = "BuyInPrice";
            this.BuyInPrice.ReadOnly = true;
            this.BuyInPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInPrice.Visible = false;
            // 
            // BuyInState
            // 
            this.BuyInState.DataPropertyName = "BuyInState";
            this.BuyInState.HeaderText = "状态";
            this.BuyInState.Name = "BuyInState";
            this.BuyInState.ReadOnly = true;
            this.BuyInState.Width = 1000;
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
            this.SupplierNameInStock.Visible = false;
            this.SupplierNameInStock.Width = 2500;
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
            // BuyInType
            // 
            this.BuyInType.DataPropertyName = "BuyInType";
            this.BuyInType.HeaderText = "类型";
            this.BuyInType.Name = "BuyInType";
            this.BuyInType.ReadOnly = true;
            this.BuyInType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BuyInType.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 16);
            this.label1.TabIndex = 80;
            this.label1.Text = "配件申请管理功能";
            // 
            // label236
            // 
            this.label236.AutoSize = true;
            this.label236.Location = new System.Drawing.Point(14, 41);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(65, 12);
            this.label236.TabIndex = 65;
            this.label236.Text = "申请编号：";
            // 
            // btnInStockExport
            // 
            this.btnInStockExport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockExport.BackgroundImage")));
            this.btnInStockExport.FlatAppearance.BorderSize = 0;
            this.btnInStockExport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockExport.Location = new System.Drawing.Point(725, 67);
            this.btnInStockExport.Name = "btnInStockExport";
            this.btnInStockExport.Size = new System.Drawing.Size(75, 23);
            this.btnInStockExport.TabIndex = 79;
            this.btnInStockExport.Text = "导出数据";
            this.btnInStockExport.UseVisualStyleBackColor = true;
            this.btnInStockExport.Visible = false;
            this.btnInStockExport.Click += new System.EventHandler(this.btnInStockExport_Click);
            // 
            // label237
            // 
            this.label237.AutoSize = true;
            this.label237.Location = new System.Drawing.Point(185, 41);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(65, 12);
            this.label237.TabIndex = 67;
            this.label237.Text = "配件编号：";
            // 
            // label238
            // 
            this.label238.AutoSize = true;
            this.label238.Location = new System.Drawing.Point(356, 41);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(65, 12);
            this.label238.TabIndex = 69;
            this.label238.Text = "配件名称：";
            // 
            // txtInStockNo
            // 
            this.txtInStockNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockNo.Location = new System.Drawing.Point(80, 36);
            this.txtInStockNo.MaxLength = 20;
            this.txtInStockNo.Name = "txtInStockNo";
            this.txtInStockNo.Size = new System.Drawing.Size(100, 21);
            this.txtInStockNo.TabIndex = 66;
            // 
            // btnInStockAdd
            // 
            this.btnInStockAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnInStockAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockAdd.BackgroundImage")));
            this.btnInStockAdd.FlatAppearance.BorderSize = 0;
            this.btnInStockAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockAdd.Location = new System.Drawing.Point(645, 67);
            this.btnInStockAdd.Name = "btnInStockAdd";
            this.btnInStockAdd.Size = new System.Drawing.Size(75, 23);
            this.btnInStockAdd.TabIndex = 78;
            this.btnInStockAdd.Text = "＋ 新增";
            this.btnInStockAdd.UseVisualStyleBackColor = false;
            this.btnInStockAdd.Click += new System.EventHandler(this.btnInStockAdd_Click);
            // 
            // txtInStockProNo
            // 
            this.txtInStockProNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockProNo.Location = new System.Drawing.Point(251, 36);
            this.txtInStockProNo.MaxLength = 20;
            this.txtInStockProNo.Name = "txtInStockProNo";
            this.txtInStockProNo.Size = new System.Drawing.Size(100, 21);
            this.txtInStockProNo.TabIndex = 68;
            // 
            // btnInStockQuery
            // 
            this.btnInStockQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockQuery.BackgroundImage")));
            this.btnInStockQuery.FlatAppearance.BorderSize = 0;
            this.btnInStockQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockQuery.Location = new System.Drawing.Point(566, 67);
            this.btnInStockQuery.Name = "btnInStockQuery";
            this.btnInStockQuery.Size = new System.Drawing.Size(75, 23);
            this.btnInStockQuery.TabIndex = 77;
            this.btnInStockQuery.Text = "查询";
            this.btnInStockQuery.UseVisualStyleBackColor = true;
            this.btnInStockQuery.Click += new System.EventHandler(this.btnInStockQuery_Click);
            // 
            // txtInStockProName
            // 
            this.txtInStockProName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockProName.Location = new System.Drawing.Point(422, 36);
            this.txtInStockProName.MaxLength = 20;
            this.txtInStockProName.Name = "txtInStockProName";
            this.txtInStockProName.Size = new System.Drawing.Size(100, 21);
            this.txtInStockProName.TabIndex = 70;
            // 
            // label241
            // 
            this.label241.AutoSize = true;
            this.label241.Location = new System.Drawing.Point(249, 70);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(11, 12);
            this.label241.TabIndex = 76;
            this.label241.Text = "-";
            // 
            // label239
            // 
            this.label239.AutoSize = true;
            this.label239.Location = new System.Drawing.Point(531, 41);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(53, 12);
            this.label239.TabIndex = 71;
            this.label239.Text = "供应商：";
            this.label239.Visible = false;
            // 
            // label240
            // 
            this.label240.AutoSize = true;
            this.label240.Location = new System.Drawing.Point(13, 71);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(65, 12);
            this.label240.TabIndex = 75;
            this.label240.Text = "申请日期：";
            // 
            // cboInStockSupplier
            // 
            this.cboInStockSupplier.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockSupplier.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockSupplier.FormattingEnabled = true;
            this.cboInStockSupplier.Location = new System.Drawing.Point(585, 37);
            this.cboInStockSupplier.Name = "cboInStockSupplier";
            this.cboInStockSupplier.Size = new System.Drawing.Size(121, 20);
            this.cboInStockSupplier.TabIndex = 72;
            this.cboInStockSupplier.Visible = false;
            // 
            // dtpInStockETime
            // 
            this.dtpInStockETime.Location = new System.Drawing.Point(262, 66);
            this.dtpInStockETime.Name = "dtpInStockETime";
            this.dtpInStockETime.Size = new System.Drawing.Size(168, 21);
            this.dtpInStockETime.TabIndex = 74;
            // 
            // dtpInStockBTime
            // 
            this.dtpInStockBTime.Location = new System.Drawing.Point(79, 66);
            this.dtpInStockBTime.Name = "dtpInStockBTime";
            this.dtpInStockBTime.Size = new System.Drawing.Size(168, 21);
            this.dtpInStockBTime.TabIndex = 73;
            // 
            // spInStock
            // 
            this.spInStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spInStock.BackColor = System.Drawing.Color.Transparent;
            this.spInStock.Location = new System.Drawing.Point(327, 393);
            this.spInStock.Name = "spInStock";
            this.spInStock.Size = new System.Drawing.Size(289, 18);
            this.spInStock.TabIndex = 64;
            // 
            // pnlInStock
            // 
            this.pnlInStock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlInStock.Controls.Add(this.cboInStockPayState);
            this.pnlInStock.Controls.Add(this.ltInStockPro);
            this.pnlInStock.Controls.Add(this.label11);
            this.pnlInStock.Controls.Add(this.panel13);
            this.pnlInStock.Controls.Add(this.dgvInStockPro);
            this.pnlInStock.Controls.Add(this.label259);
            this.pnlInStock.Controls.Add(this.txtInStockNoEdit);
            this.pnlInStock.Controls.Add(this.label253);
            this.pnlInStock.Controls.Add(this.btnInStockCancel);
            this.pnlInStock.Controls.Add(this.label251);
            this.pnlInStock.Controls.Add(this.label250);
            this.pnlInStock.Controls.Add(this.txtInStockPayEdit);
            this.pnlInStock.Controls.Add(this.label264);
            this.pnlInStock.Controls.Add(this.label254);
            this.pnlInStock.Controls.Add(this.txtInStockPriceEdit);
            this.pnlInStock.Controls.Add(this.label252);
            this.pnlInStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlInStock.Location = new System.Drawing.Point(0, 0);
            this.pnlInStock.Name = "pnlInStock";
            this.pnlInStock.Size = new System.Drawing.Size(800, 638);
            this.pnlInStock.TabIndex = 81;
            this.pnlInStock.Visible = false;
            // 
            // cboInStockPayState
            // 
            this.cboInStockPayState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboInStockPayState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboInStockPayState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockPayState.FormattingEnabled = true;
            this.cboInStockPayState.Location = new System.Drawing.Point(581, 355);
            this.cboInStockPayState.Name = "cboInStockPayState";
            this.cboInStockPayState.Size = new System.Drawing.Size(200, 20);
            this.cboInStockPayState.TabIndex = 17;
            this.cboInStockPayState.Visible = false;
            // 
            // ltInStockPro
            // 
            this.ltInStockPro.BackColor = System.Drawing.Color.Transparent;
            this.ltInStockPro.BindText = null;
            this.ltInStockPro.BindValue = null;
            this.ltInStockPro.DataSource = null;
            this.ltInStockPro.Jm = "";
            this.ltInStockPro.Location = new System.Drawing.Point(92, 75);
            this.ltInStockPro.MaxLength = 32767;
            this.ltInStockPro.Name = "ltInStockPro";
            this.ltInStockPro.ShowText = "";
            this.ltInStockPro.Size = new System.Drawing.Size(295, 21);
            this.ltInStockPro.TabIndex = 6;
            this.ltInStockPro.TextValue = "";
            this.ltInStockPro.Value = "";
            this.ltInStockPro.TextValueChange += new ListText.ListText.UserHandler(this.ltInStockPro_TextValueChange);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(3, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 16);
            this.label11.TabIndex = 61;
            this.label11.Text = "申请管理";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.panel17);
            this.panel13.Location = new System.Drawing.Point(8, 239);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(388, 380);
            this.panel13.TabIndex = 8;
            // 
            // panel17
            // 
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
            this.panel17.Controls.Add(this.label2);
            this.panel17.Controls.Add(this.btnInStockSumbit);
            this.panel17.Controls.Add(this.btnInStockConfig);
            this.panel17.Controls.Add(this.btnInStockSave);
            this.panel17.Controls.Add(this.txtInStockRemarkEdit);
            this.panel17.Controls.Add(this.label261);
            this.panel17.Controls.Add(this.label255);
            this.panel17.Controls.Add(this.label256);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(388, 347);
            this.panel17.TabIndex = 65;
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
            this.label180.Text = "门店地址：";
            // 
            // dtpInStockEdit
            // 
            this.dtpInStockEdit.Location = new System.Drawing.Point(83, 2);
            this.dtpInStockEdit.Name = "dtpInStockEdit";
            this.dtpInStockEdit.Size = new System.Drawing.Size(200, 21);
            this.dtpInStockEdit.TabIndex = 9;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(41, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "备注：";
            // 
            // btnInStockSumbit
            // 
            this.btnInStockSumbit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockSumbit.BackgroundImage")));
            this.btnInStockSumbit.FlatAppearance.BorderSize = 0;
            this.btnInStockSumbit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockSumbit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockSumbit.Location = new System.Drawing.Point(168, 280);
            this.btnInStockSumbit.Name = "btnInStockSumbit";
            this.btnInStockSumbit.Size = new System.Drawing.Size(75, 23);
            this.btnInStockSumbit.TabIndex = 20;
            this.btnInStockSumbit.Text = "提交申请";
            this.btnInStockSumbit.UseVisualStyleBackColor = true;
            this.btnInStockSumbit.Click += new System.EventHandler(this.btnInStockSumbit_Click);
            // 
            // btnInStockConfig
            // 
            this.btnInStockConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockConfig.BackgroundImage")));
            this.btnInStockConfig.FlatAppearance.BorderSize = 0;
            this.btnInStockConfig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockConfig.Location = new System.Drawing.Point(253, 280);
            this.btnInStockConfig.Name = "btnInStockConfig";
            this.btnInStockConfig.Size = new System.Drawing.Size(75, 23);
            this.btnInStockConfig.TabIndex = 20;
            this.btnInStockConfig.Text = "确认收货";
            this.btnInStockConfig.UseVisualStyleBackColor = true;
            this.btnInStockConfig.Click += new System.EventHandler(this.btnInStockConfig_Click);
            // 
            // btnInStockSave
            // 
            this.btnInStockSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockSave.BackgroundImage")));
            this.btnInStockSave.FlatAppearance.BorderSize = 0;
            this.btnInStockSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockSave.Location = new System.Drawing.Point(83, 280);
            this.btnInStockSave.Name = "btnInStockSave";
            this.btnInStockSave.Size = new System.Drawing.Size(75, 23);
            this.btnInStockSave.TabIndex = 20;
            this.btnInStockSave.Text = "保存不提交";
            this.btnInStockSave.UseVisualStyleBackColor = true;
            this.btnInStockSave.Click += new System.EventHandler(this.btnInStockSave_Click);
            // 
            // txtInStockRemarkEdit
            // 
            this.txtInStockRemarkEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInStockRemarkEdit.Location = new System.Drawing.Point(83, 180);
            this.txtInStockRemarkEdit.MaxLength = 10;
            this.txtInStockRemarkEdit.Multiline = true;
            this.txtInStockRemarkEdit.Name = "txtInStockRemarkEdit";
            this.txtInStockRemarkEdit.Size = new System.Drawing.Size(200, 78);
            this.txtInStockRemarkEdit.TabIndex = 16;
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
            this.label256.Text = "申请时间：";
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
            this.dgvInStockPro.Location = new System.Drawing.Point(92, 96);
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
            this.stockNum.Width = 142;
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
            this.ProductnUMInStockEdit.HeaderText = "申请数量（可修改）";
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
            // label259
            // 
            this.label259.AutoSize = true;
            this.label259.ForeColor = System.Drawing.Color.Red;
            this.label259.Location = new System.Drawing.Point(389, 79);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(11, 12);
            this.label259.TabIndex = 52;
            this.label259.Text = "*";
            // 
            // txtInStockNoEdit
            // 
            this.txtInStockNoEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.txtInStockNoEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInStockNoEdit.Enabled = false;
            this.txtInStockNoEdit.Location = new System.Drawing.Point(92, 50);
            this.txtInStockNoEdit.MaxLength = 20;
            this.txtInStockNoEdit.Name = "txtInStockNoEdit";
            this.txtInStockNoEdit.Size = new System.Drawing.Size(200, 14);
            this.txtInStockNoEdit.TabIndex = 1;
            this.txtInStockNoEdit.Text = "系统自动生成";
            // 
            // label253
            // 
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(26, 79);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(65, 12);
            this.label253.TabIndex = 3;
            this.label253.Text = "配件明细：";
            // 
            // btnInStockCancel
            // 
            this.btnInStockCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInStockCancel.BackgroundImage")));
            this.btnInStockCancel.FlatAppearance.BorderSize = 0;
            this.btnInStockCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInStockCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnInStockCancel.Location = new System.Drawing.Point(312, 45);
            this.btnInStockCancel.Name = "btnInStockCancel";
            this.btnInStockCancel.Size = new System.Drawing.Size(75, 23);
            this.btnInStockCancel.TabIndex = 21;
            this.btnInStockCancel.Text = "返回";
            this.btnInStockCancel.UseVisualStyleBackColor = true;
            this.btnInStockCancel.Click += new System.EventHandler(this.btnInStockCancel_Click);
            // 
            // label251
            // 
            this.label251.AutoSize = true;
            this.label251.Location = new System.Drawing.Point(515, 358);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(65, 12);
            this.label251.TabIndex = 1;
            this.label251.Text = "付费方式：";
            this.label251.Visible = false;
            // 
            // label250
            // 
            this.label250.AutoSize = true;
            this.label250.Location = new System.Drawing.Point(26, 49);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(65, 12);
            this.label250.TabIndex = 0;
            this.label250.Text = "申请编号：";
            // 
            // txtInStockPayEdit
            // 
            this.txtInStockPayEdit.Enabled = false;
            this.txtInStockPayEdit.Location = new System.Drawing.Point(581, 298);
            this.txtInStockPayEdit.MaxLength = 10;
            this.txtInStockPayEdit.Name = "txtInStockPayEdit";
            this.txtInStockPayEdit.Size = new System.Drawing.Size(200, 21);
            this.txtInStockPayEdit.TabIndex = 15;
            this.txtInStockPayEdit.TabStop = false;
            this.txtInStockPayEdit.Visible = false;
            // 
            // label264
            // 
            this.label264.AutoSize = true;
            this.label264.ForeColor = System.Drawing.Color.Red;
            this.label264.Location = new System.Drawing.Point(784, 332);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(11, 12);
            this.label264.TabIndex = 57;
            this.label264.Text = "*";
            this.label264.Visible = false;
            // 
            // label254
            // 
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(539, 302);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(41, 12);
            this.label254.TabIndex = 4;
            this.label254.Text = "总价：";
            this.label254.Visible = false;
            // 
            // txtInStockPriceEdit
            // 
            this.txtInStockPriceEdit.Location = new System.Drawing.Point(581, 327);
            this.txtInStockPriceEdit.MaxLength = 10;
            this.txtInStockPriceEdit.Name = "txtInStockPriceEdit";
            this.txtInStockPriceEdit.Size = new System.Drawing.Size(200, 21);
            this.txtInStockPriceEdit.TabIndex = 16;
            this.txtInStockPriceEdit.Visible = false;
            this.txtInStockPriceEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInStockPriceEdit_KeyPress);
            // 
            // label252
            // 
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(539, 331);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(41, 12);
            this.label252.TabIndex = 2;
            this.label252.Text = "实付：";
            this.label252.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(438, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 69;
            this.label3.Text = "状态：";
            // 
            // cboInStockState
            // 
            this.cboInStockState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInStockState.FormattingEnabled = true;
            this.cboInStockState.Items.AddRange(new object[] {
            "全部",
            "保存",
            "提交",
            "确认"});
            this.cboInStockState.Location = new System.Drawing.Point(480, 67);
            this.cboInStockState.Name = "cboInStockState";
            this.cboInStockState.Size = new System.Drawing.Size(70, 20);
            this.cboInStockState.TabIndex = 82;
            // 
            // AppProStockForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(800, 638);
            this.Controls.Add(this.pnlInStock);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label236);
            this.Controls.Add(this.btnInStockExport);
            this.Controls.Add(this.label237);
            this.Controls.Add(this.label238);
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
            this.Controls.Add(this.label242);
            this.Controls.Add(this.btnInStockNext);
            this.Controls.Add(this.spInStock);
            this.Controls.Add(this.btnInStockLast);
            this.Controls.Add(this.dgvInStockDetail);
            this.Controls.Add(this.dgvInStock);
            this.Controls.Add(this.cboInStockState);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "AppProStockForm";
            this.Text = "AppProStockForm";
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStock)).EndInit();
            this.pnlInStock.ResumeLayout(false);
            this.pnlInStock.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInStockPro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label242;
        private System.Windows.Forms.Button btnInStockNext;
        private ListText.ShowPage spInStock;
        private System.Windows.Forms.Button btnInStockLast;
        private System.Windows.Forms.DataGridView dgvInStockDetail;
        private System.Windows.Forms.DataGridView dgvInStock;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Button btnInStockExport;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.TextBox txtInStockNo;
        private System.Windows.Forms.Button btnInStockAdd;
        private System.Windows.Forms.TextBox txtInStockProNo;
        private System.Windows.Forms.Button btnInStockQuery;
        private System.Windows.Forms.TextBox txtInStockProName;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.ComboBox cboInStockSupplier;
        private System.Windows.Forms.DateTimePicker dtpInStockETime;
        private System.Windows.Forms.DateTimePicker dtpInStockBTime;
        private System.Windows.Forms.Panel pnlInStock;
        private System.Windows.Forms.Label label11;
        private ListText.ListText ltInStockPro;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.DataGridView dgvInStockPro;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.TextBox txtInStockNoEdit;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.Label label250;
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
        private System.Windows.Forms.Button btnInStockSumbit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtInStockRemarkEdit;
        private System.Windows.Forms.Button btnInStockConfig;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboInStockState;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyDetilsId;
        private System.Windows.Forms.DataGridViewTextBoxColumn productNameInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyDetilsProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductnUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIdInStock;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInStockManager;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInId;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDateInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInState;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopIdInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInSupplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierNameInStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplieContact;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyInType;
    }
}
