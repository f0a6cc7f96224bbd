namespace AlmeRio.ShopForm
{
    partial class MealForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MealForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.cboMIPageSize = new System.Windows.Forms.ComboBox();
            this.txtMealName = new System.Windows.Forms.TextBox();
            this.btnMealInfoSelect = new System.Windows.Forms.Button();
            this.btnMIEnable = new System.Windows.Forms.Button();
            this.btnMealInfoAdd = new System.Windows.Forms.Button();
            this.btnMIDisabled = new System.Windows.Forms.Button();
            this.dgvShopMealInfo = new System.Windows.Forms.DataGridView();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnOperate = new System.Windows.Forms.DataGridViewButtonColumn();
            this.MealId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealBTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MealETime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblMIPageCount = new System.Windows.Forms.Label();
            this.lblMIRowCount = new System.Windows.Forms.Label();
            this.lblMIPageId = new System.Windows.Forms.Label();
            this.btnMIR = new System.Windows.Forms.Button();
            this.btnMIF = new System.Windows.Forms.Button();
            this.pnlMealInfo = new System.Windows.Forms.Panel();
            this.pnlMIItemServer = new System.Windows.Forms.Panel();
            this.btnMISF = new System.Windows.Forms.Button();
            this.btnMISR = new System.Windows.Forms.Button();
            this.lblMSPageId = new System.Windows.Forms.Label();
            this.lblMSRowCount = new System.Windows.Forms.Label();
            this.lblMSPageCount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dgvMIItemServer = new System.Windows.Forms.DataGridView();
            this.ItemChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MIShopItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIShopServId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMIISCheck = new System.Windows.Forms.Button();
            this.btnMIIBack = new System.Windows.Forms.Button();
            this.btnMIISelect = new System.Windows.Forms.Button();
            this.txtMIIName = new System.Windows.Forms.TextBox();
            this.txtMISName = new System.Windows.Forms.TextBox();
            this.cboMIISPageSize = new System.Windows.Forms.ComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.pnlMIProductClass = new System.Windows.Forms.Panel();
            this.chkBoutique = new System.Windows.Forms.CheckBox();
            this.cboProperty = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnMIPF = new System.Windows.Forms.Button();
            this.btnMIPR = new System.Windows.Forms.Button();
            this.lblMPPageId = new System.Windows.Forms.Label();
            this.lblMPRowCount = new System.Windows.Forms.Label();
            this.lblMPPageCount = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgvMIProductClass = new System.Windows.Forms.DataGridView();
            this.ClassChecked1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MaxTypeId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinTypeId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinTypeName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proId1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proBrand1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proVersion1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proUnit1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMIPProductBack = new System.Windows.Forms.Button();
            this.btnMIPProductSelect = new System.Windows.Forms.Button();
            this.btnMIPCheck = new System.Windows.Forms.Button();
            this.txtMIPBrand = new System.Windows.Forms.TextBox();
            this.txtMIPNo = new System.Windows.Forms.TextBox();
            this.txtMIPName = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtMIPMinType = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtMIPMaxType = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cboMIPPageSize = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblMIMessage = new System.Windows.Forms.Label();
            this.dtpMIETime = new System.Windows.Forms.DateTimePicker();
            this.dtpMIBTIME = new System.Windows.Forms.DateTimePicker();
            this.btnMIPSelect = new System.Windows.Forms.Button();
            this.btnMISSelect = new System.Windows.Forms.Button();
            this.btnMICancel = new System.Windows.Forms.Button();
            this.btnMISave = new System.Windows.Forms.Button();
            this.chkMIState = new System.Windows.Forms.CheckBox();
            this.dgvMIServerList = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.MealItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMIRemark = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.dgvMIProductList = new System.Windows.Forms.DataGridView();
            this.MI = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ProMealItemId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIMaxTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIMaxTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIMinTypeId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIMinTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIProductBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIProductVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MINum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIItemTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtMIMealName = new System.Windows.Forms.TextBox();
            this.lblMIMealName = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtMIPrice = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimeValid = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopMealInfo)).BeginInit();
            this.pnlMealInfo.SuspendLayout();
            this.pnlMIItemServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIItemServer)).BeginInit();
            this.pnlMIProductClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIProductClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIServerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(12, 46);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(77, 12);
            this.label36.TabIndex = 73;
            this.label36.Text = "显示记录数：";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(215, 46);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(65, 12);
            this.label35.TabIndex = 72;
            this.label35.Text = "套餐名称：";
            // 
            // cboMIPageSize
            // 
            this.cboMIPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMIPageSize.FormattingEnabled = true;
            this.cboMIPageSize.Items.AddRange(new object[] {
            "20",
            "30",
            "40"});
            this.cboMIPageSize.Location = new System.Drawing.Point(90, 42);
            this.cboMIPageSize.Name = "cboMIPageSize";
            this.cboMIPageSize.Size = new System.Drawing.Size(99, 20);
            this.cboMIPageSize.TabIndex = 74;
            this.cboMIPageSize.SelectedIndexChanged += new System.EventHandler(this.cboMIPageSize_SelectedIndexChanged);
            // 
            // txtMealName
            // 
            this.txtMealName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMealName.Location = new System.Drawing.Point(282, 42);
            this.txtMealName.MaxLength = 20;
            this.txtMealName.Name = "txtMealName";
            this.txtMealName.Size = new System.Drawing.Size(100, 21);
            this.txtMealName.TabIndex = 75;
            // 
            // btnMealInfoSelect
            // 
            this.btnMealInfoSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnMealInfoSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMealInfoSelect.BackgroundImage")));
            this.btnMealInfoSelect.FlatAppearance.BorderSize = 0;
            this.btnMealInfoSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMealInfoSelect.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMealInfoSelect.Location = new System.Drawing.Point(402, 41);
            this.btnMealInfoSelect.Name = "btnMealInfoSelect";
            this.btnMealInfoSelect.Size = new System.Drawing.Size(75, 23);
            this.btnMealInfoSelect.TabIndex = 79;
            this.btnMealInfoSelect.Text = "查询";
            this.btnMealInfoSelect.UseVisualStyleBackColor = false;
            this.btnMealInfoSelect.Click += new System.EventHandler(this.btnMealInfoSelect_Click);
            // 
            // btnMIEnable
            // 
            this.btnMIEnable.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnMIEnable.BackColor = System.Drawing.Color.Transparent;
            this.btnMIEnable.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIEnable.BackgroundImage")));
            this.btnMIEnable.FlatAppearance.BorderSize = 0;
            this.btnMIEnable.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIEnable.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIEnable.Location = new System.Drawing.Point(5, 608);
            this.btnMIEnable.Name = "btnMIEnable";
            this.btnMIEnable.Size = new System.Drawing.Size(75, 23);
            this.btnMIEnable.TabIndex = 78;
            this.btnMIEnable.Text = "启用";
            this.btnMIEnable.UseVisualStyleBackColor = false;
            this.btnMIEnable.Click += new System.EventHandler(this.btnMIEnable_Click);
            // 
            // btnMealInfoAdd
            // 
            this.btnMealInfoAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMealInfoAdd.BackgroundImage")));
            this.btnMealInfoAdd.FlatAppearance.BorderSize = 0;
            this.btnMealInfoAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMealInfoAdd.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMealInfoAdd.Location = new System.Drawing.Point(489, 41);
            this.btnMealInfoAdd.Name = "btnMealInfoAdd";
            this.btnMealInfoAdd.Size = new System.Drawing.Size(75, 23);
            this.btnMealInfoAdd.TabIndex = 77;
            this.btnMealInfoAdd.Text = "＋ 新增";
            this.btnMealInfoAdd.UseVisualStyleBackColor = true;
            this.btnMealInfoAdd.Click += new System.EventHandler(this.btnMealInfoAdd_Click);
            // 
            // btnMIDisabled
            // 
            this.btnMIDisabled.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnMIDisabled.BackColor = System.Drawing.Color.Transparent;
            this.btnMIDisabled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIDisabled.BackgroundImage")));
            this.btnMIDisabled.FlatAppearance.BorderSize = 0;
            this.btnMIDisabled.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIDisabled.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIDisabled.Location = new System.Drawing.Point(90, 608);
            this.btnMIDisabled.Name = "btnMIDisabled";
            this.btnMIDisabled.Size = new System.Drawing.Size(75, 23);
            this.btnMIDisabled.TabIndex = 76;
            this.btnMIDisabled.Text = "禁用";
            this.btnMIDisabled.UseVisualStyleBackColor = false;
            this.btnMIDisabled.Click += new System.EventHandler(this.btnMIDisabled_Click);
            // 
            // dgvShopMealInfo
            // 
            this.dgvShopMealInfo.AllowUserToAddRows = false;
            this.dgvShopMealInfo.AllowUserToDeleteRows = false;
            this.dgvShopMealInfo.AllowUserToResizeColumns = false;
            this.dgvShopMealInfo.AllowUserToResizeRows = false;
            this.dgvShopMealInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvShopMealInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvShopMealInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvShopMealInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvShopMealInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvShopMealInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvShopMealInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.btnOperate,
            this.MealId,
            this.MealName,
            this.MealBTime,
            this.MealETime,
            this.MIState});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(232, 242, 252);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvShopMealInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvShopMealInfo.Location = new System.Drawing.Point(0, 70);
            this.dgvShopMealInfo.Name = "dgvShopMealInfo";
            this.dgvShopMealInfo.RowHeadersVisible = false;
            this.dgvShopMealInfo.RowTemplate.Height = 23;
            this.dgvShopMealInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvShopMealInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvShopMealInfo.Size = new System.Drawing.Size(800, 532);
            this.dgvShopMealInfo.TabIndex = 80;
            this.dgvShopMealInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvShopMealInfo_CellClick);
            // 
            // Checked
            // 
            this.Checked.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // mono: a check box cell refuses Popup
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.Width = 50;
            // 
            // btnOperate
            // 
            this.btnOperate.HeaderText = "操作";
            this.btnOperate.Name = "btnOperate";
            this.btnOperate.Text = "编辑";
            this.btnOperate.ToolTipText = "编辑";
            this.btnOperate.UseColumnTextForButtonValue = true;
            this.btnOperate.Width = 60;
            // 
            // MealId
            // 
            this.MealId.DataPropertyName = "MealId";
            this.MealId.HeaderText = "套餐Id";
            this.MealId.Name = "MealId";
            this.MealId.ReadOnly = true;
            this.MealId.Visible = false;
            // 
            // MealName
            // 
            this.MealName.DataPropertyName = "MealName";
            this.MealName.HeaderText = "套餐名称";
            this.MealName.Name = "MealName";
            this.MealName.ReadOnly = true;
            this.MealName.Width = 200;
            // 
            // MealBTime
            // 
            this.MealBTime.DataPropertyName = "MealBTime";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.MealBTime.DefaultCellStyle = dataGridViewCellStyle3;
            this.MealBTime.HeaderText = "开始日期";
            this.MealBTime.Name = "MealBTime";
            this.MealBTime.ReadOnly = true;
            this.MealBTime.Width = 150;
            // 
            // MealETime
            // 
            this.MealETime.DataPropertyName = "MealETime";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.MealETime.DefaultCellStyle = dataGridViewCellStyle4;
            this.MealETime.HeaderText = "结束日期";
            this.MealETime.Name = "MealETime";
            this.MealETime.ReadOnly = true;
            this.MealETime.Width = 150;
            // 
            // MIState
            // 
            this.MIState.DataPropertyName = "State";
            this.MIState.HeaderText = "状态";
            this.MIState.Name = "MIState";
            this.MIState.ReadOnly = true;
            this.MIState.Width = 2500;
            // 
            // lblMIPageCount
            // 
            this.lblMIPageCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMIPageCount.AutoSize = true;
            this.lblMIPageCount.Location = new System.Drawing.Point(358, 613);
            this.lblMIPageCount.Name = "lblMIPageCount";
            this.lblMIPageCount.Size = new System.Drawing.Size(65, 12);
            this.lblMIPageCount.TabIndex = 85;
            this.lblMIPageCount.Text = "一共: 1 页";
            // 
            // lblMIRowCount
            // 
            this.lblMIRowCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMIRowCount.AutoSize = true;
            this.lblMIRowCount.Location = new System.Drawing.Point(432, 613);
            this.lblMIRowCount.Name = "lblMIRowCount";
            this.lblMIRowCount.Size = new System.Drawing.Size(65, 12);
            this.lblMIRowCount.TabIndex = 84;
            this.lblMIRowCount.Text = "一共: 0 条";
            // 
            // lblMIPageId
            // 
            this.lblMIPageId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMIPageId.AutoSize = true;
            this.lblMIPageId.Location = new System.Drawing.Point(506, 613);
            this.lblMIPageId.Name = "lblMIPageId";
            this.lblMIPageId.Size = new System.Drawing.Size(101, 12);
            this.lblMIPageId.TabIndex = 83;
            this.lblMIPageId.Text = "当前显示第: 1 页";
            // 
            // btnMIR
            // 
            this.btnMIR.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMIR.BackColor = System.Drawing.Color.Transparent;
            this.btnMIR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIR.BackgroundImage")));
            this.btnMIR.FlatAppearance.BorderSize = 0;
            this.btnMIR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIR.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIR.Location = new System.Drawing.Point(616, 608);
            this.btnMIR.Name = "btnMIR";
            this.btnMIR.Size = new System.Drawing.Size(75, 23);
            this.btnMIR.TabIndex = 87;
            this.btnMIR.Text = "上一页";
            this.btnMIR.UseVisualStyleBackColor = false;
            this.btnMIR.Click += new System.EventHandler(this.btnMIR_Click);
            // 
            // btnMIF
            // 
            this.btnMIF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMIF.BackColor = System.Drawing.Color.Transparent;
            this.btnMIF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIF.BackgroundImage")));
            this.btnMIF.FlatAppearance.BorderSize = 0;
            this.btnMIF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIF.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIF.Location = new System.Drawing.Point(700, 608);
            this.btnMIF.Name = "btnMIF";
            this.btnMIF.Size = new System.Drawing.Size(75, 23);
            this.btnMIF.TabIndex = 87;
            this.btnMIF.Text = "下一页";
            this.btnMIF.UseVisualStyleBackColor = false;
            this.btnMIF.Click += new System.EventHandler(this.btnMIF_Click);
            // 
            // pnlMealInfo
            // 
            this.pnlMealInfo.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.pnlMealInfo.Controls.Add(this.pnlMIItemServer);
            this.pnlMealInfo.Controls.Add(this.pnlMIProductClass);
            this.pnlMealInfo.Controls.Add(this.label9);
            this.pnlMealInfo.Controls.Add(this.lblMIMessage);
            this.pnlMealInfo.Controls.Add(this.dtpMIETime);
            this.pnlMealInfo.Controls.Add(this.dtpMIBTIME);
            this.pnlMealInfo.Controls.Add(this.btnMIPSelect);
            this.pnlMealInfo.Controls.Add(this.btnMISSelect);
            this.pnlMealInfo.Controls.Add(this.btnMICancel);
            this.pnlMealInfo.Controls.Add(this.btnMISave);
            this.pnlMealInfo.Controls.Add(this.chkMIState);
            this.pnlMealInfo.Controls.Add(this.dgvMIServerList);
            this.pnlMealInfo.Controls.Add(this.txtMIRemark);
            this.pnlMealInfo.Controls.Add(this.label44);
            this.pnlMealInfo.Controls.Add(this.label42);
            this.pnlMealInfo.Controls.Add(this.label41);
            this.pnlMealInfo.Controls.Add(this.label40);
            this.pnlMealInfo.Controls.Add(this.label39);
            this.pnlMealInfo.Controls.Add(this.label38);
            this.pnlMealInfo.Controls.Add(this.dgvMIProductList);
            this.pnlMealInfo.Controls.Add(this.txtMIMealName);
            this.pnlMealInfo.Controls.Add(this.lblMIMealName);
            this.pnlMealInfo.Controls.Add(this.label31);
            this.pnlMealInfo.Controls.Add(this.label37);
            this.pnlMealInfo.Controls.Add(this.txtMIPrice);
            this.pnlMealInfo.Controls.Add(this.label43);
            this.pnlMealInfo.Controls.Add(this.label30);
            this.pnlMealInfo.Controls.Add(this.lblTimeValid);
            this.pnlMealInfo.Controls.Add(this.label6);
            this.pnlMealInfo.Controls.Add(this.label7);
            this.pnlMealInfo.Controls.Add(this.txtPrice);
            this.pnlMealInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMealInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlMealInfo.Name = "pnlMealInfo";
            this.pnlMealInfo.Size = new System.Drawing.Size(800, 643);
            this.pnlMealInfo.TabIndex = 88;
            this.pnlMealInfo.Visible = false;
            // 
            // pnlMIItemServer
            // 
            this.pnlMIItemServer.Controls.Add(this.btnMISF);
            this.pnlMIItemServer.Controls.Add(this.btnMISR);
            this.pnlMIItemServer.Controls.Add(this.lblMSPageId);
            this.pnlMIItemServer.Controls.Add(this.lblMSRowCount);
            this.pnlMIItemServer.Controls.Add(this.lblMSPageCount);
            this.pnlMIItemServer.Controls.Add(this.label2);
            this.pnlMIItemServer.Controls.Add(this.dgvMIItemServer);
            this.pnlMIItemServer.Controls.Add(this.btnMIISCheck);
            this.pnlMIItemServer.Controls.Add(this.btnMIIBack);
            this.pnlMIItemServer.Controls.Add(this.btnMIISelect);
            this.pnlMIItemServer.Controls.Add(this.txtMIIName);
            this.pnlMIItemServer.Controls.Add(this.txtMISName);
            this.pnlMIItemServer.Controls.Add(this.cboMIISPageSize);
            this.pnlMIItemServer.Controls.Add(this.label71);
            this.pnlMIItemServer.Controls.Add(this.label72);
            this.pnlMIItemServer.Controls.Add(this.label73);
            this.pnlMIItemServer.Location = new System.Drawing.Point(195, 31);
            this.pnlMIItemServer.Name = "pnlMIItemServer";
            this.pnlMIItemServer.Size = new System.Drawing.Size(708, 168);
            this.pnlMIItemServer.TabIndex = 27;
            this.pnlMIItemServer.Visible = false;
            // 
            // btnMISF
            // 
            this.btnMISF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMISF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMISF.BackgroundImage")));
            this.btnMISF.FlatAppearance.BorderSize = 0;
            this.btnMISF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMISF.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMISF.Location = new System.Drawing.Point(608, 133);
            this.btnMISF.Name = "btnMISF";
            this.btnMISF.Size = new System.Drawing.Size(75, 23);
            this.btnMISF.TabIndex = 8;
            this.btnMISF.Text = "下一页";
            this.btnMISF.UseVisualStyleBackColor = true;
            this.btnMISF.Click += new System.EventHandler(this.btnMISF_Click);
            // 
            // btnMISR
            // 
            this.btnMISR.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMISR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMISR.BackgroundImage")));
            this.btnMISR.FlatAppearance.BorderSize = 0;
            this.btnMISR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMISR.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMISR.Location = new System.Drawing.Point(528, 133);
            this.btnMISR.Name = "btnMISR";
            this.btnMISR.Size = new System.Drawing.Size(75, 23);
            this.btnMISR.TabIndex = 7;
            this.btnMISR.Text = "上一页";
            this.btnMISR.UseVisualStyleBackColor = true;
            this.btnMISR.Click += new System.EventHandler(this.btnMISR_Click);
            // 
            // lblMSPageId
            // 
            this.lblMSPageId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMSPageId.AutoSize = true;
            this.lblMSPageId.Location = new System.Drawing.Point(409, 138);
            this.lblMSPageId.Name = "lblMSPageId";
            this.lblMSPageId.Size = new System.Drawing.Size(95, 12);
            this.lblMSPageId.TabIndex = 74;
            this.lblMSPageId.Text = "当前显示第：0页";
            // 
            // lblMSRowCount
            // 
            this.lblMSRowCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMSRowCount.AutoSize = true;
            this.lblMSRowCount.Location = new System.Drawing.Point(335, 138);
            this.lblMSRowCount.Name = "lblMSRowCount";
            this.lblMSRowCount.Size = new System.Drawing.Size(59, 12);
            this.lblMSRowCount.TabIndex = 75;
            this.lblMSRowCount.Text = "一共：0条";
            // 
            // lblMSPageCount
            // 
            this.lblMSPageCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMSPageCount.AutoSize = true;
            this.lblMSPageCount.Location = new System.Drawing.Point(253, 138);
            this.lblMSPageCount.Name = "lblMSPageCount";
            this.lblMSPageCount.Size = new System.Drawing.Size(59, 12);
            this.lblMSPageCount.TabIndex = 76;
            this.lblMSPageCount.Text = "一共：0页";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 22);
            this.label2.TabIndex = 82;
            this.label2.Text = "套餐管理";
            // 
            // dgvMIItemServer
            // 
            this.dgvMIItemServer.AllowUserToAddRows = false;
            this.dgvMIItemServer.AllowUserToDeleteRows = false;
            this.dgvMIItemServer.AllowUserToResizeColumns = false;
            this.dgvMIItemServer.AllowUserToResizeRows = false;
            this.dgvMIItemServer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMIItemServer.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMIItemServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMIItemServer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMIItemServer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMIItemServer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMIItemServer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ItemChecked,
            this.MIShopItemId,
            this.dataGridViewTextBoxColumn3,
            this.MIShopServId,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(232, 242, 252);
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMIItemServer.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMIItemServer.Location = new System.Drawing.Point(0, 94);
            this.dgvMIItemServer.Name = "dgvMIItemServer";
            this.dgvMIItemServer.RowHeadersVisible = false;
            this.dgvMIItemServer.RowTemplate.Height = 23;
            this.dgvMIItemServer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMIItemServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMIItemServer.Size = new System.Drawing.Size(708, 34);
            this.dgvMIItemServer.TabIndex = 79;
            this.dgvMIItemServer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIItemServer_CellClick);
            // 
            // ItemChecked
            // 
            this.ItemChecked.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // mono: a check box cell refuses Popup
            this.ItemChecked.HeaderText = "";
            this.ItemChecked.Name = "ItemChecked";
            this.ItemChecked.Width = 50;
            // 
            // MIShopItemId
            // 
            this.MIShopItemId.DataPropertyName = "ShopItemId";
            this.MIShopItemId.HeaderText = "Column1";
            this.MIShopItemId.Name = "MIShopItemId";
            this.MIShopItemId.ReadOnly = true;
            this.MIShopItemId.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "ShopItemName";
            this.dataGridViewTextBoxColumn3.HeaderText = "服务类名称";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 200;
            // 
            // MIShopServId
            // 
            this.MIShopServId.DataPropertyName = "ShopServId";
            this.MIShopServId.HeaderText = "Column1";
            this.MIShopServId.Name = "MIShopServId";
            this.MIShopServId.ReadOnly = true;
            this.MIShopServId.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "ShopServName";
            this.dataGridViewTextBoxColumn5.HeaderText = "服务名称";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ShopServUnit";
            dataGridViewCellStyle7.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn6.HeaderText = "单位";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "ShopServPrice";
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = "0";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn7.HeaderText = "价格";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 2500;
            // 
            // btnMIISCheck
            // 
            this.btnMIISCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIISCheck.BackgroundImage")));
            this.btnMIISCheck.FlatAppearance.BorderSize = 0;
            this.btnMIISCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIISCheck.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIISCheck.Location = new System.Drawing.Point(26, 64);
            this.btnMIISCheck.Name = "btnMIISCheck";
            this.btnMIISCheck.Size = new System.Drawing.Size(75, 23);
            this.btnMIISCheck.TabIndex = 6;
            this.btnMIISCheck.Text = "选择";
            this.btnMIISCheck.UseVisualStyleBackColor = true;
            this.btnMIISCheck.Click += new System.EventHandler(this.btnMIISCheck_Click);
            // 
            // btnMIIBack
            // 
            this.btnMIIBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIIBack.BackgroundImage")));
            this.btnMIIBack.FlatAppearance.BorderSize = 0;
            this.btnMIIBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIIBack.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIIBack.Location = new System.Drawing.Point(107, 64);
            this.btnMIIBack.Name = "btnMIIBack";
            this.btnMIIBack.Size = new System.Drawing.Size(75, 23);
            this.btnMIIBack.TabIndex = 5;
            this.btnMIIBack.Text = "返回";
            this.btnMIIBack.UseVisualStyleBackColor = true;
            this.btnMIIBack.Click += new System.EventHandler(this.btnMIIBack_Click);
            // 
            // btnMIISelect
            // 
            this.btnMIISelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIISelect.BackgroundImage")));
            this.btnMIISelect.FlatAppearance.BorderSize = 0;
            this.btnMIISelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIISelect.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIISelect.Location = new System.Drawing.Point(537, 35);
            this.btnMIISelect.Name = "btnMIISelect";
            this.btnMIISelect.Size = new System.Drawing.Size(75, 23);
            this.btnMIISelect.TabIndex = 4;
            this.btnMIISelect.Text = "查询";
            this.btnMIISelect.UseVisualStyleBackColor = true;
            this.btnMIISelect.Click += new System.EventHandler(this.btnMIISelect_Click);
            // 
            // txtMIIName
            // 
            this.txtMIIName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIIName.Location = new System.Drawing.Point(242, 36);
            this.txtMIIName.MaxLength = 20;
            this.txtMIIName.Name = "txtMIIName";
            this.txtMIIName.Size = new System.Drawing.Size(97, 21);
            this.txtMIIName.TabIndex = 2;
            // 
            // txtMISName
            // 
            this.txtMISName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMISName.Location = new System.Drawing.Point(414, 36);
            this.txtMISName.MaxLength = 20;
            this.txtMISName.Name = "txtMISName";
            this.txtMISName.Size = new System.Drawing.Size(103, 21);
            this.txtMISName.TabIndex = 3;
            // 
            // cboMIISPageSize
            // 
            this.cboMIISPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMIISPageSize.FormattingEnabled = true;
            this.cboMIISPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboMIISPageSize.Location = new System.Drawing.Point(106, 37);
            this.cboMIISPageSize.Name = "cboMIISPageSize";
            this.cboMIISPageSize.Size = new System.Drawing.Size(53, 20);
            this.cboMIISPageSize.TabIndex = 1;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(347, 41);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(65, 12);
            this.label71.TabIndex = 59;
            this.label71.Text = "服务名称：";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(163, 41);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(77, 12);
            this.label72.TabIndex = 59;
            this.label72.Text = "服务类名称：";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(28, 41);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(77, 12);
            this.label73.TabIndex = 59;
            this.label73.Text = "显示记录数：";
            // 
            // pnlMIProductClass
            // 
            this.pnlMIProductClass.Controls.Add(this.chkBoutique);
            this.pnlMIProductClass.Controls.Add(this.cboProperty);
            this.pnlMIProductClass.Controls.Add(this.label4);
            this.pnlMIProductClass.Controls.Add(this.label5);
            this.pnlMIProductClass.Controls.Add(this.btnMIPF);
            this.pnlMIProductClass.Controls.Add(this.btnMIPR);
            this.pnlMIProductClass.Controls.Add(this.lblMPPageId);
            this.pnlMIProductClass.Controls.Add(this.lblMPRowCount);
            this.pnlMIProductClass.Controls.Add(this.lblMPPageCount);
            this.pnlMIProductClass.Controls.Add(this.label1);
            this.pnlMIProductClass.Controls.Add(this.dgvMIProductClass);
            this.pnlMIProductClass.Controls.Add(this.btnMIPProductBack);
            this.pnlMIProductClass.Controls.Add(this.btnMIPProductSelect);
            this.pnlMIProductClass.Controls.Add(this.btnMIPCheck);
            this.pnlMIProductClass.Controls.Add(this.txtMIPBrand);
            this.pnlMIProductClass.Controls.Add(this.txtMIPNo);
            this.pnlMIProductClass.Controls.Add(this.txtMIPName);
            this.pnlMIProductClass.Controls.Add(this.label79);
            this.pnlMIProductClass.Controls.Add(this.txtMIPMinType);
            this.pnlMIProductClass.Controls.Add(this.label78);
            this.pnlMIProductClass.Controls.Add(this.txtMIPMaxType);
            this.pnlMIProductClass.Controls.Add(this.label77);
            this.pnlMIProductClass.Controls.Add(this.cboMIPPageSize);
            this.pnlMIProductClass.Controls.Add(this.label76);
            this.pnlMIProductClass.Controls.Add(this.label75);
            this.pnlMIProductClass.Controls.Add(this.label74);
            this.pnlMIProductClass.Location = new System.Drawing.Point(34, 227);
            this.pnlMIProductClass.Name = "pnlMIProductClass";
            this.pnlMIProductClass.Size = new System.Drawing.Size(773, 375);
            this.pnlMIProductClass.TabIndex = 80;
            this.pnlMIProductClass.Visible = false;
            // 
            // chkBoutique
            // 
            this.chkBoutique.AutoSize = true;
            this.chkBoutique.Location = new System.Drawing.Point(665, 64);
            this.chkBoutique.Name = "chkBoutique";
            this.chkBoutique.Size = new System.Drawing.Size(15, 14);
            this.chkBoutique.TabIndex = 110;
            this.chkBoutique.UseVisualStyleBackColor = true;
            // 
            // cboProperty
            // 
            this.cboProperty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProperty.FormattingEnabled = true;
            this.cboProperty.Location = new System.Drawing.Point(665, 32);
            this.cboProperty.Name = "cboProperty";
            this.cboProperty.Size = new System.Drawing.Size(100, 20);
            this.cboProperty.TabIndex = 109;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(600, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 107;
            this.label4.Text = "配件属性：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(600, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 108;
            this.label5.Text = "选择精品：";
            // 
            // btnMIPF
            // 
            this.btnMIPF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMIPF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPF.BackgroundImage")));
            this.btnMIPF.FlatAppearance.BorderSize = 0;
            this.btnMIPF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPF.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPF.Location = new System.Drawing.Point(673, 343);
            this.btnMIPF.Name = "btnMIPF";
            this.btnMIPF.Size = new System.Drawing.Size(75, 23);
            this.btnMIPF.TabIndex = 11;
            this.btnMIPF.Text = "下一页";
            this.btnMIPF.UseVisualStyleBackColor = true;
            this.btnMIPF.Click += new System.EventHandler(this.btnMIPF_Click);
            // 
            // btnMIPR
            // 
            this.btnMIPR.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnMIPR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPR.BackgroundImage")));
            this.btnMIPR.FlatAppearance.BorderSize = 0;
            this.btnMIPR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPR.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPR.Location = new System.Drawing.Point(590, 343);
            this.btnMIPR.Name = "btnMIPR";
            this.btnMIPR.Size = new System.Drawing.Size(75, 23);
            this.btnMIPR.TabIndex = 10;
            this.btnMIPR.Text = "上一页";
            this.btnMIPR.UseVisualStyleBackColor = true;
            this.btnMIPR.Click += new System.EventHandler(this.btnMIPR_Click);
            // 
            // lblMPPageId
            // 
            this.lblMPPageId.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMPPageId.AutoSize = true;
            this.lblMPPageId.Location = new System.Drawing.Point(478, 348);
            this.lblMPPageId.Name = "lblMPPageId";
            this.lblMPPageId.Size = new System.Drawing.Size(95, 12);
            this.lblMPPageId.TabIndex = 103;
            this.lblMPPageId.Text = "当前显示第 1 页";
            // 
            // lblMPRowCount
            // 
            this.lblMPRowCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMPRowCount.AutoSize = true;
            this.lblMPRowCount.Location = new System.Drawing.Point(404, 348);
            this.lblMPRowCount.Name = "lblMPRowCount";
            this.lblMPRowCount.Size = new System.Drawing.Size(59, 12);
            this.lblMPRowCount.TabIndex = 104;
            this.lblMPRowCount.Text = "一共 0 条";
            // 
            // lblMPPageCount
            // 
            this.lblMPPageCount.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lblMPPageCount.AutoSize = true;
            this.lblMPPageCount.Location = new System.Drawing.Point(322, 348);
            this.lblMPPageCount.Name = "lblMPPageCount";
            this.lblMPPageCount.Size = new System.Drawing.Size(59, 12);
            this.lblMPPageCount.TabIndex = 105;
            this.lblMPPageCount.Text = "一共 1 页";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 22);
            this.label1.TabIndex = 106;
            this.label1.Text = "套餐管理";
            // 
            // dgvMIProductClass
            // 
            this.dgvMIProductClass.AllowUserToAddRows = false;
            this.dgvMIProductClass.AllowUserToDeleteRows = false;
            this.dgvMIProductClass.AllowUserToResizeColumns = false;
            this.dgvMIProductClass.AllowUserToResizeRows = false;
            this.dgvMIProductClass.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMIProductClass.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMIProductClass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMIProductClass.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMIProductClass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvMIProductClass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMIProductClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClassChecked1,
            this.MaxTypeId1,
            this.MaxTypeName1,
            this.MinTypeId1,
            this.MinTypeName1,
            this.proId1,
            this.ProName1,
            this.proBrand1,
            this.proVersion1,
            this.proUnit1,
            this.proPrice1});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(232, 242, 252);
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMIProductClass.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvMIProductClass.Location = new System.Drawing.Point(0, 122);
            this.dgvMIProductClass.Name = "dgvMIProductClass";
            this.dgvMIProductClass.RowHeadersVisible = false;
            this.dgvMIProductClass.RowTemplate.Height = 23;
            this.dgvMIProductClass.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMIProductClass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMIProductClass.Size = new System.Drawing.Size(773, 235);
            this.dgvMIProductClass.TabIndex = 100;
            this.dgvMIProductClass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIProductClass_CellClick);
            // 
            // ClassChecked1
            // 
            this.ClassChecked1.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // mono: a check box cell refuses Popup
            this.ClassChecked1.HeaderText = "";
            this.ClassChecked1.Name = "ClassChecked1";
            this.ClassChecked1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ClassChecked1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ClassChecked1.Width = 50;
            // 
            // MaxTypeId1
            // 
            this.MaxTypeId1.DataPropertyName = "MaxTypeId";
            this.MaxTypeId1.HeaderText = "大类Id";
            this.MaxTypeId1.Name = "MaxTypeId1";
            this.MaxTypeId1.Visible = false;
            // 
            // MaxTypeName1
            // 
            this.MaxTypeName1.DataPropertyName = "MaxTypeName";
            this.MaxTypeName1.HeaderText = "所属大类";
            this.MaxTypeName1.Name = "MaxTypeName1";
            this.MaxTypeName1.Width = 140;
            // 
            // MinTypeId1
            // 
            this.MinTypeId1.DataPropertyName = "MinTypeId";
            this.MinTypeId1.HeaderText = "小类Id";
            this.MinTypeId1.Name = "MinTypeId1";
            this.MinTypeId1.Visible = false;
            // 
            // MinTypeName1
            // 
            this.MinTypeName1.DataPropertyName = "MinTypeName";
            this.MinTypeName1.HeaderText = "所属小类";
            this.MinTypeName1.Name = "MinTypeName1";
            this.MinTypeName1.Width = 140;
            // 
            // proId1
            // 
            this.proId1.DataPropertyName = "ProductId";
            this.proId1.HeaderText = "配件Id";
            this.proId1.Name = "proId1";
            this.proId1.Visible = false;
            // 
            // ProName1
            // 
            this.ProName1.DataPropertyName = "ProductName";
            this.ProName1.HeaderText = "配件名称";
            this.ProName1.Name = "ProName1";
            this.ProName1.Width = 140;
            // 
            // proBrand1
            // 
            this.proBrand1.DataPropertyName = "ProductBrand";
            this.proBrand1.HeaderText = "品牌";
            this.proBrand1.Name = "proBrand1";
            // 
            // proVersion1
            // 
            this.proVersion1.DataPropertyName = "ProductNo";
            this.proVersion1.HeaderText = "配件编号";
            this.proVersion1.Name = "proVersion1";
            // 
            // proUnit1
            // 
            this.proUnit1.DataPropertyName = "ProductUnit";
            this.proUnit1.HeaderText = "单位";
            this.proUnit1.Name = "proUnit1";
            this.proUnit1.Width = 80;
            // 
            // proPrice1
            // 
            this.proPrice1.DataPropertyName = "ProductPrice";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "0";
            this.proPrice1.DefaultCellStyle = dataGridViewCellStyle11;
            this.proPrice1.HeaderText = "价格";
            this.proPrice1.Name = "proPrice1";
            this.proPrice1.Width = 2500;
            // 
            // btnMIPProductBack
            // 
            this.btnMIPProductBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPProductBack.BackgroundImage")));
            this.btnMIPProductBack.FlatAppearance.BorderSize = 0;
            this.btnMIPProductBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPProductBack.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPProductBack.Location = new System.Drawing.Point(95, 93);
            this.btnMIPProductBack.Name = "btnMIPProductBack";
            this.btnMIPProductBack.Size = new System.Drawing.Size(75, 23);
            this.btnMIPProductBack.TabIndex = 8;
            this.btnMIPProductBack.Text = "返回";
            this.btnMIPProductBack.UseVisualStyleBackColor = true;
            this.btnMIPProductBack.Click += new System.EventHandler(this.btnMIPProductBack_Click);
            // 
            // btnMIPProductSelect
            // 
            this.btnMIPProductSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPProductSelect.BackgroundImage")));
            this.btnMIPProductSelect.FlatAppearance.BorderSize = 0;
            this.btnMIPProductSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPProductSelect.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPProductSelect.Location = new System.Drawing.Point(690, 60);
            this.btnMIPProductSelect.Name = "btnMIPProductSelect";
            this.btnMIPProductSelect.Size = new System.Drawing.Size(75, 23);
            this.btnMIPProductSelect.TabIndex = 7;
            this.btnMIPProductSelect.Text = "查询";
            this.btnMIPProductSelect.UseVisualStyleBackColor = true;
            this.btnMIPProductSelect.Click += new System.EventHandler(this.btnMIPProductSelect_Click);
            // 
            // btnMIPCheck
            // 
            this.btnMIPCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPCheck.BackgroundImage")));
            this.btnMIPCheck.FlatAppearance.BorderSize = 0;
            this.btnMIPCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPCheck.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPCheck.Location = new System.Drawing.Point(12, 93);
            this.btnMIPCheck.Name = "btnMIPCheck";
            this.btnMIPCheck.Size = new System.Drawing.Size(75, 23);
            this.btnMIPCheck.TabIndex = 9;
            this.btnMIPCheck.Text = "选择";
            this.btnMIPCheck.UseVisualStyleBackColor = true;
            this.btnMIPCheck.Click += new System.EventHandler(this.txtMIPCheck_Click);
            // 
            // txtMIPBrand
            // 
            this.txtMIPBrand.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIPBrand.Location = new System.Drawing.Point(475, 61);
            this.txtMIPBrand.MaxLength = 20;
            this.txtMIPBrand.Name = "txtMIPBrand";
            this.txtMIPBrand.Size = new System.Drawing.Size(100, 21);
            this.txtMIPBrand.TabIndex = 3;
            // 
            // txtMIPNo
            // 
            this.txtMIPNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIPNo.Location = new System.Drawing.Point(475, 32);
            this.txtMIPNo.MaxLength = 20;
            this.txtMIPNo.Name = "txtMIPNo";
            this.txtMIPNo.Size = new System.Drawing.Size(100, 21);
            this.txtMIPNo.TabIndex = 1;
            // 
            // txtMIPName
            // 
            this.txtMIPName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIPName.Location = new System.Drawing.Point(283, 32);
            this.txtMIPName.MaxLength = 20;
            this.txtMIPName.Name = "txtMIPName";
            this.txtMIPName.Size = new System.Drawing.Size(100, 21);
            this.txtMIPName.TabIndex = 4;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(407, 65);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(65, 12);
            this.label79.TabIndex = 90;
            this.label79.Text = "配件品牌：";
            // 
            // txtMIPMinType
            // 
            this.txtMIPMinType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIPMinType.Location = new System.Drawing.Point(283, 61);
            this.txtMIPMinType.MaxLength = 20;
            this.txtMIPMinType.Name = "txtMIPMinType";
            this.txtMIPMinType.Size = new System.Drawing.Size(100, 21);
            this.txtMIPMinType.TabIndex = 5;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(407, 36);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(65, 12);
            this.label78.TabIndex = 89;
            this.label78.Text = "配件编号：";
            // 
            // txtMIPMaxType
            // 
            this.txtMIPMaxType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIPMaxType.Location = new System.Drawing.Point(95, 61);
            this.txtMIPMaxType.MaxLength = 20;
            this.txtMIPMaxType.Name = "txtMIPMaxType";
            this.txtMIPMaxType.Size = new System.Drawing.Size(100, 21);
            this.txtMIPMaxType.TabIndex = 2;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(215, 36);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 12);
            this.label77.TabIndex = 88;
            this.label77.Text = "配件名称：";
            // 
            // cboMIPPageSize
            // 
            this.cboMIPPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMIPPageSize.FormattingEnabled = true;
            this.cboMIPPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboMIPPageSize.Location = new System.Drawing.Point(95, 32);
            this.cboMIPPageSize.Name = "cboMIPPageSize";
            this.cboMIPPageSize.Size = new System.Drawing.Size(100, 20);
            this.cboMIPPageSize.TabIndex = 6;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(216, 65);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(65, 12);
            this.label76.TabIndex = 87;
            this.label76.Text = "所属小类：";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(27, 65);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(65, 12);
            this.label75.TabIndex = 91;
            this.label75.Text = "所属大类：";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(18, 36);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(77, 12);
            this.label74.TabIndex = 86;
            this.label74.Text = "显示记录数：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label9.Location = new System.Drawing.Point(3, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 22);
            this.label9.TabIndex = 81;
            this.label9.Text = "套餐管理";
            // 
            // lblMIMessage
            // 
            this.lblMIMessage.AutoSize = true;
            this.lblMIMessage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.lblMIMessage.Location = new System.Drawing.Point(171, 10);
            this.lblMIMessage.Name = "lblMIMessage";
            this.lblMIMessage.Size = new System.Drawing.Size(13, 19);
            this.lblMIMessage.TabIndex = 26;
            this.lblMIMessage.Text = " ";
            this.lblMIMessage.Visible = false;
            // 
            // dtpMIETime
            // 
            this.dtpMIETime.Location = new System.Drawing.Point(88, 109);
            this.dtpMIETime.Name = "dtpMIETime";
            this.dtpMIETime.Size = new System.Drawing.Size(243, 21);
            this.dtpMIETime.TabIndex = 3;
            this.dtpMIETime.Validated += new System.EventHandler(this.dtpMIETime_Validated);
            // 
            // dtpMIBTIME
            // 
            this.dtpMIBTIME.Location = new System.Drawing.Point(88, 74);
            this.dtpMIBTIME.Name = "dtpMIBTIME";
            this.dtpMIBTIME.Size = new System.Drawing.Size(243, 21);
            this.dtpMIBTIME.TabIndex = 2;
            this.dtpMIBTIME.Validated += new System.EventHandler(this.dtpMIBTIME_Validated);
            // 
            // btnMIPSelect
            // 
            this.btnMIPSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMIPSelect.BackgroundImage")));
            this.btnMIPSelect.FlatAppearance.BorderSize = 0;
            this.btnMIPSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMIPSelect.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMIPSelect.Location = new System.Drawing.Point(88, 321);
            this.btnMIPSelect.Name = "btnMIPSelect";
            this.btnMIPSelect.Size = new System.Drawing.Size(75, 23);
            this.btnMIPSelect.TabIndex = 6;
            this.btnMIPSelect.Text = "选择配件";
            this.btnMIPSelect.UseVisualStyleBackColor = true;
            this.btnMIPSelect.Click += new System.EventHandler(this.btnMIPSelect_Click);
            // 
            // btnMISSelect
            // 
            this.btnMISSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMISSelect.BackgroundImage")));
            this.btnMISSelect.FlatAppearance.BorderSize = 0;
            this.btnMISSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMISSelect.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMISSelect.Location = new System.Drawing.Point(88, 182);
            this.btnMISSelect.Name = "btnMISSelect";
            this.btnMISSelect.Size = new System.Drawing.Size(75, 23);
            this.btnMISSelect.TabIndex = 5;
            this.btnMISSelect.Text = "选择服务";
            this.btnMISSelect.UseVisualStyleBackColor = true;
            this.btnMISSelect.Click += new System.EventHandler(this.btnMISSelect_Click);
            // 
            // btnMICancel
            // 
            this.btnMICancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMICancel.BackgroundImage")));
            this.btnMICancel.FlatAppearance.BorderSize = 0;
            this.btnMICancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMICancel.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMICancel.Location = new System.Drawing.Point(169, 558);
            this.btnMICancel.Name = "btnMICancel";
            this.btnMICancel.Size = new System.Drawing.Size(75, 23);
            this.btnMICancel.TabIndex = 10;
            this.btnMICancel.Text = "取消";
            this.btnMICancel.UseVisualStyleBackColor = true;
            this.btnMICancel.Click += new System.EventHandler(this.btnMICancel_Click);
            // 
            // btnMISave
            // 
            this.btnMISave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMISave.BackgroundImage")));
            this.btnMISave.FlatAppearance.BorderSize = 0;
            this.btnMISave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMISave.ForeColor = System.Drawing.Color.FromArgb(43, 90, 0);
            this.btnMISave.Location = new System.Drawing.Point(88, 558);
            this.btnMISave.Name = "btnMISave";
            this.btnMISave.Size = new System.Drawing.Size(75, 23);
            this.btnMISave.TabIndex = 9;
            this.btnMISave.Text = "保存";
            this.btnMISave.UseVisualStyleBackColor = true;
            this.btnMISave.Click += new System.EventHandler(this.btnMISave_Click);
            // 
            // chkMIState
            // 
            this.chkMIState.AutoSize = true;
            this.chkMIState.Checked = true;
            this.chkMIState.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMIState.Location = new System.Drawing.Point(88, 148);
            this.chkMIState.Name = "chkMIState";
            this.chkMIState.Size = new System.Drawing.Size(15, 14);
            this.chkMIState.TabIndex = 4;
            this.chkMIState.UseVisualStyleBackColor = true;
            // 
            // dgvMIServerList
            // 
            this.dgvMIServerList.AllowUserToAddRows = false;
            this.dgvMIServerList.AllowUserToDeleteRows = false;
            this.dgvMIServerList.AllowUserToResizeColumns = false;
            this.dgvMIServerList.AllowUserToResizeRows = false;
            this.dgvMIServerList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMIServerList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMIServerList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMIServerList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvMIServerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMIServerList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.MealItemId,
            this.ShopItemId,
            this.ShopItemName,
            this.ShopServId,
            this.ShopServName,
            this.ShopServPrice,
            this.ItemTal});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMIServerList.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvMIServerList.Location = new System.Drawing.Point(88, 205);
            this.dgvMIServerList.Name = "dgvMIServerList";
            this.dgvMIServerList.RowHeadersVisible = false;
            this.dgvMIServerList.RowTemplate.Height = 23;
            this.dgvMIServerList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMIServerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMIServerList.Size = new System.Drawing.Size(709, 103);
            this.dgvMIServerList.TabIndex = 19;
            this.dgvMIServerList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIServerList_CellClick);
            this.dgvMIServerList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIServerList_CellEndEdit);
            // 
            // Column3
            // 
            this.Column3.HeaderText = "操作";
            this.Column3.Name = "Column3";
            this.Column3.Text = "删除";
            this.Column3.UseColumnTextForButtonValue = true;
            this.Column3.Width = 60;
            // 
            // MealItemId
            // 
            this.MealItemId.DataPropertyName = "MealItemId";
            this.MealItemId.HeaderText = "套餐清单Id";
            this.MealItemId.Name = "MealItemId";
            this.MealItemId.Visible = false;
            // 
            // ShopItemId
            // 
            this.ShopItemId.DataPropertyName = "ShopItemId";
            this.ShopItemId.HeaderText = "服务类Id";
            this.ShopItemId.Name = "ShopItemId";
            this.ShopItemId.ReadOnly = true;
            this.ShopItemId.Visible = false;
            // 
            // ShopItemName
            // 
            this.ShopItemName.DataPropertyName = "ShopItemName";
            this.ShopItemName.HeaderText = "服务类名称";
            this.ShopItemName.Name = "ShopItemName";
            this.ShopItemName.ReadOnly = true;
            this.ShopItemName.Visible = false;
            // 
            // ShopServId
            // 
            this.ShopServId.DataPropertyName = "ShopServId";
            this.ShopServId.HeaderText = "服务id";
            this.ShopServId.Name = "ShopServId";
            this.ShopServId.ReadOnly = true;
            this.ShopServId.Visible = false;
            // 
            // ShopServName
            // 
            this.ShopServName.DataPropertyName = "ShopServName";
            this.ShopServName.HeaderText = "服务名称";
            this.ShopServName.Name = "ShopServName";
            this.ShopServName.ReadOnly = true;
            this.ShopServName.Width = 250;
            // 
            // ShopServPrice
            // 
            this.ShopServPrice.DataPropertyName = "ShopServPrice";
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = "0";
            this.ShopServPrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.ShopServPrice.HeaderText = "单价";
            this.ShopServPrice.Name = "ShopServPrice";
            this.ShopServPrice.ReadOnly = true;
            this.ShopServPrice.Width = 150;
            // 
            // ItemTal
            // 
            this.ItemTal.DataPropertyName = "ItemTal";
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle15.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = "0.00";
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.Color.Black;
            this.ItemTal.DefaultCellStyle = dataGridViewCellStyle15;
            this.ItemTal.HeaderText = "套餐单价（可修改）";
            this.ItemTal.Name = "ItemTal";
            this.ItemTal.Width = 2500;
            // 
            // txtMIRemark
            // 
            this.txtMIRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIRemark.Location = new System.Drawing.Point(88, 491);
            this.txtMIRemark.Multiline = true;
            this.txtMIRemark.Name = "txtMIRemark";
            this.txtMIRemark.Size = new System.Drawing.Size(490, 55);
            this.txtMIRemark.TabIndex = 8;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(21, 493);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(65, 12);
            this.label44.TabIndex = 13;
            this.label44.Text = "套餐备注：";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(21, 321);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(65, 12);
            this.label42.TabIndex = 11;
            this.label42.Text = "包含配件：";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(21, 182);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(65, 12);
            this.label41.TabIndex = 10;
            this.label41.Text = "包含服务：";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(21, 149);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(65, 12);
            this.label40.TabIndex = 9;
            this.label40.Text = "是否启用：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(21, 113);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 8;
            this.label39.Text = "结束时间：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(21, 78);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(65, 12);
            this.label38.TabIndex = 14;
            this.label38.Text = "开始时间：";
            // 
            // dgvMIProductList
            // 
            this.dgvMIProductList.AllowUserToAddRows = false;
            this.dgvMIProductList.AllowUserToDeleteRows = false;
            this.dgvMIProductList.AllowUserToResizeColumns = false;
            this.dgvMIProductList.AllowUserToResizeRows = false;
            this.dgvMIProductList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvMIProductList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMIProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(68, 181, 223);
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMIProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvMIProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMIProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MI,
            this.ProMealItemId,
            this.MIMaxTypeId,
            this.ShopProductId,
            this.MIMaxTypeName,
            this.MIMinTypeId,
            this.MIMinTypeName,
            this.MIProductName,
            this.MIProductBrand,
            this.MIProductVersion,
            this.MIProductPrice,
            this.MINum,
            this.MIStock,
            this.MIItemTal});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMIProductList.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvMIProductList.Location = new System.Drawing.Point(88, 344);
            this.dgvMIProductList.Name = "dgvMIProductList";
            this.dgvMIProductList.RowHeadersVisible = false;
            this.dgvMIProductList.RowTemplate.Height = 23;
            this.dgvMIProductList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvMIProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMIProductList.Size = new System.Drawing.Size(709, 103);
            this.dgvMIProductList.TabIndex = 80;
            this.dgvMIProductList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIProductList_CellClick);
            this.dgvMIProductList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMIProductList_CellEndEdit);
            this.dgvMIProductList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvMIProductList_CellValidating);
            // 
            // MI
            // 
            this.MI.HeaderText = "操作";
            this.MI.Name = "MI";
            this.MI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MI.Text = "删除";
            this.MI.UseColumnTextForButtonValue = true;
            this.MI.Width = 60;
            // 
            // ProMealItemId
            // 
            this.ProMealItemId.DataPropertyName = "MealItemId";
            this.ProMealItemId.HeaderText = "套餐清单Id";
            this.ProMealItemId.Name = "ProMealItemId";
            this.ProMealItemId.ReadOnly = true;
            this.ProMealItemId.Visible = false;
            // 
            // MIMaxTypeId
            // 
            this.MIMaxTypeId.DataPropertyName = "MaxTypeId";
            this.MIMaxTypeId.HeaderText = "大类Id";
            this.MIMaxTypeId.Name = "MIMaxTypeId";
            this.MIMaxTypeId.ReadOnly = true;
            this.MIMaxTypeId.Visible = false;
            // 
            // ShopProductId
            // 
            this.ShopProductId.DataPropertyName = "ProductId";
            this.ShopProductId.HeaderText = "配件Id";
            this.ShopProductId.Name = "ShopProductId";
            this.ShopProductId.ReadOnly = true;
            this.ShopProductId.Visible = false;
            // 
            // MIMaxTypeName
            // 
            this.MIMaxTypeName.DataPropertyName = "MaxTypeName";
            this.MIMaxTypeName.HeaderText = "大类名称";
            this.MIMaxTypeName.Name = "MIMaxTypeName";
            this.MIMaxTypeName.ReadOnly = true;
            this.MIMaxTypeName.Visible = false;
            // 
            // MIMinTypeId
            // 
            this.MIMinTypeId.DataPropertyName = "MinTypeId";
            this.MIMinTypeId.HeaderText = "小类Id";
            this.MIMinTypeId.Name = "MIMinTypeId";
            this.MIMinTypeId.ReadOnly = true;
            this.MIMinTypeId.Visible = false;
            // 
            // MIMinTypeName
            // 
            this.MIMinTypeName.DataPropertyName = "MinTypeName";
            this.MIMinTypeName.HeaderText = "小类名称";
            this.MIMinTypeName.Name = "MIMinTypeName";
            this.MIMinTypeName.ReadOnly = true;
            this.MIMinTypeName.Visible = false;
            // 
            // MIProductName
            // 
            this.MIProductName.DataPropertyName = "ProductName";
            this.MIProductName.HeaderText = "配件名称";
            this.MIProductName.Name = "MIProductName";
            this.MIProductName.ReadOnly = true;
            this.MIProductName.Width = 150;
            // 
            // MIProductBrand
            // 
            this.MIProductBrand.DataPropertyName = "ProductBrand";
            this.MIProductBrand.HeaderText = "配件品牌";
            this.MIProductBrand.Name = "MIProductBrand";
            this.MIProductBrand.ReadOnly = true;
            this.MIProductBrand.Width = 150;
            // 
            // MIProductVersion
            // 
            this.MIProductVersion.DataPropertyName = "ProductVersion";
            this.MIProductVersion.HeaderText = "配件型号";
            this.MIProductVersion.Name = "MIProductVersion";
            this.MIProductVersion.ReadOnly = true;
            this.MIProductVersion.Visible = false;
            // 
            // MIProductPrice
            // 
            this.MIProductPrice.DataPropertyName = "ProductPrice";
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = "0";
            this.MIProductPrice.DefaultCellStyle = dataGridViewCellStyle18;
            this.MIProductPrice.HeaderText = "单价";
            this.MIProductPrice.Name = "MIProductPrice";
            this.MIProductPrice.ReadOnly = true;
            this.MIProductPrice.Width = 80;
            // 
            // MINum
            // 
            this.MINum.DataPropertyName = "ItemNum";
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.Format = "N0";
            dataGridViewCellStyle19.NullValue = "0";
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            this.MINum.DefaultCellStyle = dataGridViewCellStyle19;
            this.MINum.HeaderText = "个数（可修改）";
            this.MINum.Name = "MINum";
            this.MINum.Width = 120;
            // 
            // MIStock
            // 
            this.MIStock.DataPropertyName = "StockNum";
            this.MIStock.HeaderText = "库存";
            this.MIStock.Name = "MIStock";
            this.MIStock.ReadOnly = true;
            this.MIStock.Visible = false;
            this.MIStock.Width = 50;
            // 
            // MIItemTal
            // 
            this.MIItemTal.DataPropertyName = "ItemTal";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = "0.00";
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.MIItemTal.DefaultCellStyle = dataGridViewCellStyle20;
            this.MIItemTal.HeaderText = "套餐单价（可修改）";
            this.MIItemTal.Name = "MIItemTal";
            this.MIItemTal.Width = 2500;
            // 
            // txtMIMealName
            // 
            this.txtMIMealName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMIMealName.Location = new System.Drawing.Point(88, 38);
            this.txtMIMealName.MaxLength = 20;
            this.txtMIMealName.Name = "txtMIMealName";
            this.txtMIMealName.Size = new System.Drawing.Size(243, 21);
            this.txtMIMealName.TabIndex = 1;
            this.txtMIMealName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMIMealName_KeyPress);
            this.txtMIMealName.Validated += new System.EventHandler(this.txtMIMealName_Validated);
            // 
            // lblMIMealName
            // 
            this.lblMIMealName.AutoSize = true;
            this.lblMIMealName.ForeColor = System.Drawing.Color.Red;
            this.lblMIMealName.Location = new System.Drawing.Point(348, 42);
            this.lblMIMealName.Name = "lblMIMealName";
            this.lblMIMealName.Size = new System.Drawing.Size(113, 12);
            this.lblMIMealName.TabIndex = 7;
            this.lblMIMealName.Text = "套餐名称已经存在！";
            this.lblMIMealName.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(333, 42);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 12);
            this.label31.TabIndex = 7;
            this.label31.Text = "*";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(21, 42);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(65, 12);
            this.label37.TabIndex = 7;
            this.label37.Text = "套餐名称：";
            // 
            // txtMIPrice
            // 
            this.txtMIPrice.AutoSize = true;
            this.txtMIPrice.Location = new System.Drawing.Point(86, 462);
            this.txtMIPrice.Name = "txtMIPrice";
            this.txtMIPrice.Size = new System.Drawing.Size(29, 12);
            this.txtMIPrice.TabIndex = 83;
            this.txtMIPrice.Text = "0.00";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(21, 462);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 12);
            this.label43.TabIndex = 12;
            this.label43.Text = "套餐总价：";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(148, 462);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 12;
            this.label30.Text = "(元)";
            // 
            // lblTimeValid
            // 
            this.lblTimeValid.AutoSize = true;
            this.lblTimeValid.ForeColor = System.Drawing.Color.Red;
            this.lblTimeValid.Location = new System.Drawing.Point(337, 115);
            this.lblTimeValid.Name = "lblTimeValid";
            this.lblTimeValid.Size = new System.Drawing.Size(161, 12);
            this.lblTimeValid.TabIndex = 82;
            this.lblTimeValid.Text = "结束时间不能小于开始时间！";
            this.lblTimeValid.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(198, 462);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 12;
            this.label6.Text = "实际总价：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(363, 462);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 85;
            this.label7.Text = "(元)";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(262, 458);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(100, 21);
            this.txtPrice.TabIndex = 84;
            this.txtPrice.Text = "0.00";
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrice_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
            this.label3.Location = new System.Drawing.Point(3, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(106, 22);
            this.label3.TabIndex = 89;
            this.label3.Text = "套餐管理功能";
            // 
            // MealForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(227, 227, 227);
            this.ClientSize = new System.Drawing.Size(800, 643);
            this.Controls.Add(this.pnlMealInfo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnMIF);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.btnMIR);
            this.Controls.Add(this.cboMIPageSize);
            this.Controls.Add(this.lblMIPageId);
            this.Controls.Add(this.txtMealName);
            this.Controls.Add(this.lblMIRowCount);
            this.Controls.Add(this.btnMealInfoSelect);
            this.Controls.Add(this.lblMIPageCount);
            this.Controls.Add(this.btnMIEnable);
            this.Controls.Add(this.dgvShopMealInfo);
            this.Controls.Add(this.btnMealInfoAdd);
            this.Controls.Add(this.btnMIDisabled);
            this.Controls.Add(this.label36);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MealForm";
            this.Text = "MealForm";
            this.Load += new System.EventHandler(this.MealForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvShopMealInfo)).EndInit();
            this.pnlMealInfo.ResumeLayout(false);
            this.pnlMealInfo.PerformLayout();
            this.pnlMIItemServer.ResumeLayout(false);
            this.pnlMIItemServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIItemServer)).EndInit();
            this.pnlMIProductClass.ResumeLayout(false);
            this.pnlMIProductClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIProductClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIServerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMIProductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cboMIPageSize;
        private System.Windows.Forms.TextBox txtMealName;
        private System.Windows.Forms.Button btnMealInfoSelect;
        private System.Windows.Forms.Button btnMIEnable;
        private System.Windows.Forms.Button btnMealInfoAdd;
        private System.Windows.Forms.Button btnMIDisabled;
        private System.Windows.Forms.DataGridView dgvShopMealInfo;
        private System.Windows.Forms.Label lblMIPageCount;
        private System.Windows.Forms.Label lblMIRowCount;
        private System.Windows.Forms.Label lblMIPageId;
        private System.Windows.Forms.Button btnMIR;
        private System.Windows.Forms.Button btnMIF;
        private System.Windows.Forms.Panel pnlMealInfo;
        private System.Windows.Forms.Panel pnlMIProductClass;
        private System.Windows.Forms.Button btnMIPF;
        private System.Windows.Forms.Button btnMIPR;
        private System.Windows.Forms.DataGridView dgvMIProductClass;
        private System.Windows.Forms.Label lblMPPageId;
        private System.Windows.Forms.Label lblMPRowCount;
        private System.Windows.Forms.Label lblMPPageCount;
        private System.Windows.Forms.Button btnMIPProductBack;
        private System.Windows.Forms.Button btnMIPProductSelect;
        private System.Windows.Forms.Button btnMIPCheck;
        private System.Windows.Forms.TextBox txtMIPBrand;
        private System.Windows.Forms.TextBox txtMIPNo;
        private System.Windows.Forms.TextBox txtMIPName;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox txtMIPMinType;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox txtMIPMaxType;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cboMIPPageSize;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Panel pnlMIItemServer;
        private System.Windows.Forms.Button btnMISF;
        private System.Windows.Forms.Button btnMISR;
        private System.Windows.Forms.DataGridView dgvMIItemServer;
        private System.Windows.Forms.Button btnMIISCheck;
        private System.Windows.Forms.Button btnMIIBack;
        private System.Windows.Forms.Button btnMIISelect;
        private System.Windows.Forms.TextBox txtMIIName;
        private System.Windows.Forms.TextBox txtMISName;
        private System.Windows.Forms.Label lblMSPageId;
        private System.Windows.Forms.Label lblMSRowCount;
        private System.Windows.Forms.Label lblMSPageCount;
        private System.Windows.Forms.ComboBox cboMIISPageSize;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label lblMIMessage;
        private System.Windows.Forms.DateTimePicker dtpMIETime;
        private System.Windows.Forms.DateTimePicker dtpMIBTIME;
        private System.Windows.Forms.Button btnMIPSelect;
        private System.Windows.Forms.Button btnMISSelect;
        private System.Windows.Forms.Button btnMICancel;
        private System.Windows.Forms.Button btnMISave;
        private System.Windows.Forms.CheckBox chkMIState;
        private System.Windows.Forms.DataGridView dgvMIServerList;
        private System.Windows.Forms.TextBox txtMIRemark;
        private System.Windows.Forms.TextBox txtMIMealName;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblMIMealName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.DataGridView dgvMIProductList;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewButtonColumn btnOperate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealBTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealETime;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIState;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ItemChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIShopItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIShopServId;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewButtonColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MealItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemTal;
        private System.Windows.Forms.DataGridViewButtonColumn MI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProMealItemId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIMaxTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIMaxTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIMinTypeId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIMinTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIProductBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIProductVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIProductPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MINum;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn MIItemTal;
        private System.Windows.Forms.Label lblTimeValid;
        private System.Windows.Forms.Label txtMIPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ClassChecked1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxTypeId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinTypeId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinTypeName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn proId1;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn proBrand1;
        private System.Windows.Forms.DataGridViewTextBoxColumn proVersion1;
        private System.Windows.Forms.DataGridViewTextBoxColumn proUnit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn proPrice1;
        private System.Windows.Forms.CheckBox chkBoutique;
        private System.Windows.Forms.ComboBox cboProperty;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPrice;
    }
}
