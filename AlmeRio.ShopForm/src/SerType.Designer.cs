namespace AlmeRio.ShopForm
{
    partial class SerType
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerType));
            this.spSerType = new ListText.ShowPage();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.txtSerItemName = new System.Windows.Forms.TextBox();
            this.cboSerItemState = new System.Windows.Forms.ComboBox();
            this.dgvSerItem = new System.Windows.Forms.DataGridView();
            this.CheckBoxSerItem = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ShopItemIdSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopItemNameSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopIdSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopItemUnitSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServPriceSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateSerItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkSerItemAll = new System.Windows.Forms.CheckBox();
            this.pnlSerItemEdit = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.btnSerItemBack = new System.Windows.Forms.Button();
            this.btnSerItemSave = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.rdoSerItemNo = new System.Windows.Forms.RadioButton();
            this.rdoSerItemYes = new System.Windows.Forms.RadioButton();
            this.txtSerItemNameEdit = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSerTypeAdd = new System.Windows.Forms.Button();
            this.label301 = new System.Windows.Forms.Label();
            this.label300 = new System.Windows.Forms.Label();
            this.rdoSerTypeNoAdd = new System.Windows.Forms.RadioButton();
            this.rdoSerTypeYesAdd = new System.Windows.Forms.RadioButton();
            this.txtSerTypeNameAdd = new System.Windows.Forms.TextBox();
            this.label299 = new System.Windows.Forms.Label();
            this.btnSerItemNext = new System.Windows.Forms.Button();
            this.btnSerItemLast = new System.Windows.Forms.Button();
            this.btnSerItemNo = new System.Windows.Forms.Button();
            this.btnSerItemAdd = new System.Windows.Forms.Button();
            this.btnSerItemYes = new System.Windows.Forms.Button();
            this.btnSerItemQuery = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerItem)).BeginInit();
            this.pnlSerItemEdit.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spSerType
            // 
            this.spSerType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.spSerType.BackColor = System.Drawing.Color.Transparent;
            this.spSerType.Location = new System.Drawing.Point(327, 570);
            this.spSerType.Name = "spSerType";
            this.spSerType.Size = new System.Drawing.Size(289, 18);
            this.spSerType.TabIndex = 39;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(12, 94);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(41, 12);
            this.label94.TabIndex = 0;
            this.label94.Text = "名称：";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(178, 95);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(41, 12);
            this.label95.TabIndex = 1;
            this.label95.Text = "状态：";
            // 
            // txtSerItemName
            // 
            this.txtSerItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerItemName.Location = new System.Drawing.Point(55, 90);
            this.txtSerItemName.MaxLength = 20;
            this.txtSerItemName.Name = "txtSerItemName";
            this.txtSerItemName.Size = new System.Drawing.Size(115, 21);
            this.txtSerItemName.TabIndex = 2;
            // 
            // cboSerItemState
            // 
            this.cboSerItemState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSerItemState.FormattingEnabled = true;
            this.cboSerItemState.Items.AddRange(new object[] {
            "   ",
            "启用",
            "禁用"});
            this.cboSerItemState.Location = new System.Drawing.Point(221, 91);
            this.cboSerItemState.Name = "cboSerItemState";
            this.cboSerItemState.Size = new System.Drawing.Size(64, 20);
            this.cboSerItemState.TabIndex = 3;
            // 
            // dgvSerItem
            // 
            this.dgvSerItem.AllowUserToAddRows = false;
            this.dgvSerItem.AllowUserToDeleteRows = false;
            this.dgvSerItem.AllowUserToResizeColumns = false;
            this.dgvSerItem.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvSerItem.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSerItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSerItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvSerItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSerItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSerItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSerItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSerItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxSerItem,
            this.ShopItemIdSerItem,
            this.ShopItemNameSerItem,
            this.ShopIdSerItem,
            this.ShopItemUnitSerItem,
            this.ShopServPriceSerItem,
            this.stateSerItem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSerItem.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSerItem.Location = new System.Drawing.Point(0, 120);
            this.dgvSerItem.MultiSelect = false;
            this.dgvSerItem.Name = "dgvSerItem";
            this.dgvSerItem.ReadOnly = true;
            this.dgvSerItem.RowHeadersVisible = false;
            this.dgvSerItem.RowTemplate.Height = 23;
            this.dgvSerItem.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSerItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerItem.Size = new System.Drawing.Size(800, 442);
            this.dgvSerItem.TabIndex = 28;
            this.dgvSerItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSerItem_CellClick);
            // 
            // CheckBoxSerItem
            // 
            this.CheckBoxSerItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // mono: a check box cell refuses Popup
            this.CheckBoxSerItem.HeaderText = " ";
            this.CheckBoxSerItem.Name = "CheckBoxSerItem";
            this.CheckBoxSerItem.ReadOnly = true;
            this.CheckBoxSerItem.Width = 60;
            // 
            // ShopItemIdSerItem
            // 
            this.ShopItemIdSerItem.DataPropertyName = "ShopItemId";
            this.ShopItemIdSerItem.HeaderText = "ShopItemId";
            this.ShopItemIdSerItem.Name = "ShopItemIdSerItem";
            this.ShopItemIdSerItem.ReadOnly = true;
            this.ShopItemIdSerItem.Visible = false;
            // 
            // ShopItemNameSerItem
            // 
            this.ShopItemNameSerItem.DataPropertyName = "ShopItemName";
            this.ShopItemNameSerItem.HeaderText = "名称";
            this.ShopItemNameSerItem.Name = "ShopItemNameSerItem";
            this.ShopItemNameSerItem.ReadOnly = true;
            this.ShopItemNameSerItem.Width = 180;
            // 
            // ShopIdSerItem
            // 
            this.ShopIdSerItem.DataPropertyName = "ShopId";
            this.ShopIdSerItem.HeaderText = "ShopId";
            this.ShopIdSerItem.Name = "ShopIdSerItem";
            this.ShopIdSerItem.ReadOnly = true;
            this.ShopIdSerItem.Visible = false;
            // 
            // ShopItemUnitSerItem
            // 
            this.ShopItemUnitSerItem.DataPropertyName = "ShopItemUnit";
            this.ShopItemUnitSerItem.HeaderText = "单位";
            this.ShopItemUnitSerItem.Name = "ShopItemUnitSerItem";
            this.ShopItemUnitSerItem.ReadOnly = true;
            this.ShopItemUnitSerItem.Visible = false;
            // 
            // ShopServPriceSerItem
            // 
            this.ShopServPriceSerItem.DataPropertyName = "ShopServPrice";
            this.ShopServPriceSerItem.HeaderText = "价格";
            this.ShopServPriceSerItem.Name = "ShopServPriceSerItem";
            this.ShopServPriceSerItem.ReadOnly = true;
            this.ShopServPriceSerItem.Visible = false;
            // 
            // stateSerItem
            // 
            this.stateSerItem.DataPropertyName = "state";
            this.stateSerItem.HeaderText = "状态";
            this.stateSerItem.Name = "stateSerItem";
            this.stateSerItem.ReadOnly = true;
            this.stateSerItem.Width = 2500;
            // 
            // chkSerItemAll
            // 
            this.chkSerItemAll.AutoSize = true;
            this.chkSerItemAll.BackColor = System.Drawing.Color.Transparent;
            this.chkSerItemAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkSerItemAll.ForeColor = System.Drawing.Color.Black;
            this.chkSerItemAll.Location = new System.Drawing.Point(25, 122);
            this.chkSerItemAll.Name = "chkSerItemAll";
            this.chkSerItemAll.Size = new System.Drawing.Size(12, 11);
            this.chkSerItemAll.TabIndex = 37;
            this.chkSerItemAll.UseVisualStyleBackColor = false;
            this.chkSerItemAll.CheckedChanged += new System.EventHandler(this.chkSerItemAll_CheckedChanged);
            // 
            // pnlSerItemEdit
            // 
            this.pnlSerItemEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlSerItemEdit.Controls.Add(this.label11);
            this.pnlSerItemEdit.Controls.Add(this.label107);
            this.pnlSerItemEdit.Controls.Add(this.btnSerItemBack);
            this.pnlSerItemEdit.Controls.Add(this.btnSerItemSave);
            this.pnlSerItemEdit.Controls.Add(this.label106);
            this.pnlSerItemEdit.Controls.Add(this.rdoSerItemNo);
            this.pnlSerItemEdit.Controls.Add(this.rdoSerItemYes);
            this.pnlSerItemEdit.Controls.Add(this.txtSerItemNameEdit);
            this.pnlSerItemEdit.Controls.Add(this.label99);
            this.pnlSerItemEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSerItemEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlSerItemEdit.Name = "pnlSerItemEdit";
            this.pnlSerItemEdit.Size = new System.Drawing.Size(800, 600);
            this.pnlSerItemEdit.TabIndex = 38;
            this.pnlSerItemEdit.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(3, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 80;
            this.label11.Text = "服务分类管理";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.ForeColor = System.Drawing.Color.Red;
            this.label107.Location = new System.Drawing.Point(232, 49);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(11, 12);
            this.label107.TabIndex = 11;
            this.label107.Text = "*";
            // 
            // btnSerItemBack
            // 
            this.btnSerItemBack.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemBack.BackgroundImage")));
            this.btnSerItemBack.FlatAppearance.BorderSize = 0;
            this.btnSerItemBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemBack.Location = new System.Drawing.Point(145, 113);
            this.btnSerItemBack.Name = "btnSerItemBack";
            this.btnSerItemBack.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemBack.TabIndex = 7;
            this.btnSerItemBack.Text = "返回";
            this.btnSerItemBack.UseVisualStyleBackColor = false;
            this.btnSerItemBack.Click += new System.EventHandler(this.btnSerItemBack_Click);
            // 
            // btnSerItemSave
            // 
            this.btnSerItemSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemSave.BackgroundImage")));
            this.btnSerItemSave.FlatAppearance.BorderSize = 0;
            this.btnSerItemSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemSave.Location = new System.Drawing.Point(63, 113);
            this.btnSerItemSave.Name = "btnSerItemSave";
            this.btnSerItemSave.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemSave.TabIndex = 6;
            this.btnSerItemSave.Text = "保存";
            this.btnSerItemSave.UseVisualStyleBackColor = false;
            this.btnSerItemSave.Click += new System.EventHandler(this.btnSerItemSave_Click);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(20, 81);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(41, 12);
            this.label106.TabIndex = 8;
            this.label106.Text = "状态：";
            // 
            // rdoSerItemNo
            // 
            this.rdoSerItemNo.AutoSize = true;
            this.rdoSerItemNo.Location = new System.Drawing.Point(116, 80);
            this.rdoSerItemNo.Name = "rdoSerItemNo";
            this.rdoSerItemNo.Size = new System.Drawing.Size(47, 16);
            this.rdoSerItemNo.TabIndex = 5;
            this.rdoSerItemNo.Text = "禁用";
            this.rdoSerItemNo.UseVisualStyleBackColor = true;
            // 
            // rdoSerItemYes
            // 
            this.rdoSerItemYes.AutoSize = true;
            this.rdoSerItemYes.Checked = true;
            this.rdoSerItemYes.Location = new System.Drawing.Point(63, 80);
            this.rdoSerItemYes.Name = "rdoSerItemYes";
            this.rdoSerItemYes.Size = new System.Drawing.Size(47, 16);
            this.rdoSerItemYes.TabIndex = 4;
            this.rdoSerItemYes.TabStop = true;
            this.rdoSerItemYes.Text = "启用";
            this.rdoSerItemYes.UseVisualStyleBackColor = true;
            // 
            // txtSerItemNameEdit
            // 
            this.txtSerItemNameEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerItemNameEdit.Location = new System.Drawing.Point(63, 43);
            this.txtSerItemNameEdit.MaxLength = 20;
            this.txtSerItemNameEdit.Name = "txtSerItemNameEdit";
            this.txtSerItemNameEdit.Size = new System.Drawing.Size(167, 21);
            this.txtSerItemNameEdit.TabIndex = 3;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(20, 47);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(41, 12);
            this.label99.TabIndex = 0;
            this.label99.Text = "名称：";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.panel1.Controls.Add(this.btnSerTypeAdd);
            this.panel1.Controls.Add(this.label301);
            this.panel1.Controls.Add(this.label300);
            this.panel1.Controls.Add(this.rdoSerTypeNoAdd);
            this.panel1.Controls.Add(this.rdoSerTypeYesAdd);
            this.panel1.Controls.Add(this.txtSerTypeNameAdd);
            this.panel1.Controls.Add(this.label299);
            this.panel1.Location = new System.Drawing.Point(-2, 39);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(810, 40);
            this.panel1.TabIndex = 20;
            // 
            // btnSerTypeAdd
            // 
            this.btnSerTypeAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnSerTypeAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerTypeAdd.BackgroundImage")));
            this.btnSerTypeAdd.FlatAppearance.BorderSize = 0;
            this.btnSerTypeAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerTypeAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerTypeAdd.Location = new System.Drawing.Point(520, 11);
            this.btnSerTypeAdd.Name = "btnSerTypeAdd";
            this.btnSerTypeAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSerTypeAdd.TabIndex = 25;
            this.btnSerTypeAdd.Text = "＋ 新增";
            this.btnSerTypeAdd.UseVisualStyleBackColor = false;
            this.btnSerTypeAdd.Click += new System.EventHandler(this.btnSerTypeAdd_Click);
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label301.Location = new System.Drawing.Point(13, 15);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(112, 14);
            this.label301.TabIndex = 38;
            this.label301.Text = "新增服务分类：";
            // 
            // label300
            // 
            this.label300.AutoSize = true;
            this.label300.ForeColor = System.Drawing.Color.Red;
            this.label300.Location = new System.Drawing.Point(364, 17);
            this.label300.Name = "label300";
            this.label300.Size = new System.Drawing.Size(11, 12);
            this.label300.TabIndex = 37;
            this.label300.Text = "*";
            // 
            // rdoSerTypeNoAdd
            // 
            this.rdoSerTypeNoAdd.AutoSize = true;
            this.rdoSerTypeNoAdd.Location = new System.Drawing.Point(441, 15);
            this.rdoSerTypeNoAdd.Name = "rdoSerTypeNoAdd";
            this.rdoSerTypeNoAdd.Size = new System.Drawing.Size(47, 16);
            this.rdoSerTypeNoAdd.TabIndex = 24;
            this.rdoSerTypeNoAdd.Text = "禁用";
            this.rdoSerTypeNoAdd.UseVisualStyleBackColor = true;
            // 
            // rdoSerTypeYesAdd
            // 
            this.rdoSerTypeYesAdd.AutoSize = true;
            this.rdoSerTypeYesAdd.Checked = true;
            this.rdoSerTypeYesAdd.Location = new System.Drawing.Point(386, 15);
            this.rdoSerTypeYesAdd.Name = "rdoSerTypeYesAdd";
            this.rdoSerTypeYesAdd.Size = new System.Drawing.Size(47, 16);
            this.rdoSerTypeYesAdd.TabIndex = 23;
            this.rdoSerTypeYesAdd.TabStop = true;
            this.rdoSerTypeYesAdd.Text = "启用";
            this.rdoSerTypeYesAdd.UseVisualStyleBackColor = true;
            // 
            // txtSerTypeNameAdd
            // 
            this.txtSerTypeNameAdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSerTypeNameAdd.Location = new System.Drawing.Point(196, 13);
            this.txtSerTypeNameAdd.MaxLength = 20;
            this.txtSerTypeNameAdd.Name = "txtSerTypeNameAdd";
            this.txtSerTypeNameAdd.Size = new System.Drawing.Size(167, 21);
            this.txtSerTypeNameAdd.TabIndex = 22;
            // 
            // label299
            // 
            this.label299.AutoSize = true;
            this.label299.Location = new System.Drawing.Point(129, 17);
            this.label299.Name = "label299";
            this.label299.Size = new System.Drawing.Size(65, 12);
            this.label299.TabIndex = 21;
            this.label299.Text = "分类名称：";
            // 
            // btnSerItemNext
            // 
            this.btnSerItemNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerItemNext.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemNext.BackgroundImage")));
            this.btnSerItemNext.FlatAppearance.BorderSize = 0;
            this.btnSerItemNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemNext.Location = new System.Drawing.Point(700, 567);
            this.btnSerItemNext.Name = "btnSerItemNext";
            this.btnSerItemNext.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemNext.TabIndex = 32;
            this.btnSerItemNext.Text = "下一页";
            this.btnSerItemNext.UseVisualStyleBackColor = false;
            this.btnSerItemNext.Click += new System.EventHandler(this.btnSerItemNext_Click);
            // 
            // btnSerItemLast
            // 
            this.btnSerItemLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSerItemLast.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemLast.BackgroundImage")));
            this.btnSerItemLast.FlatAppearance.BorderSize = 0;
            this.btnSerItemLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemLast.Location = new System.Drawing.Point(619, 567);
            this.btnSerItemLast.Name = "btnSerItemLast";
            this.btnSerItemLast.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemLast.TabIndex = 31;
            this.btnSerItemLast.Text = "上一页";
            this.btnSerItemLast.UseVisualStyleBackColor = false;
            this.btnSerItemLast.Click += new System.EventHandler(this.btnSerItemLast_Click);
            // 
            // btnSerItemNo
            // 
            this.btnSerItemNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSerItemNo.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemNo.BackgroundImage")));
            this.btnSerItemNo.FlatAppearance.BorderSize = 0;
            this.btnSerItemNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemNo.Location = new System.Drawing.Point(89, 567);
            this.btnSerItemNo.Name = "btnSerItemNo";
            this.btnSerItemNo.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemNo.TabIndex = 30;
            this.btnSerItemNo.Text = "禁用";
            this.btnSerItemNo.UseVisualStyleBackColor = false;
            this.btnSerItemNo.Click += new System.EventHandler(this.btnSerItemYes_Click);
            // 
            // btnSerItemAdd
            // 
            this.btnSerItemAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemAdd.BackgroundImage")));
            this.btnSerItemAdd.FlatAppearance.BorderSize = 0;
            this.btnSerItemAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemAdd.Location = new System.Drawing.Point(381, 88);
            this.btnSerItemAdd.Name = "btnSerItemAdd";
            this.btnSerItemAdd.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemAdd.TabIndex = 5;
            this.btnSerItemAdd.Text = "＋ 新增";
            this.btnSerItemAdd.UseVisualStyleBackColor = false;
            this.btnSerItemAdd.Visible = false;
            this.btnSerItemAdd.Click += new System.EventHandler(this.btnSerItemAdd_Click);
            // 
            // btnSerItemYes
            // 
            this.btnSerItemYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSerItemYes.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemYes.BackgroundImage")));
            this.btnSerItemYes.FlatAppearance.BorderSize = 0;
            this.btnSerItemYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemYes.Location = new System.Drawing.Point(8, 567);
            this.btnSerItemYes.Name = "btnSerItemYes";
            this.btnSerItemYes.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemYes.TabIndex = 29;
            this.btnSerItemYes.Text = "开启";
            this.btnSerItemYes.UseVisualStyleBackColor = false;
            this.btnSerItemYes.Click += new System.EventHandler(this.btnSerItemYes_Click);
            // 
            // btnSerItemQuery
            // 
            this.btnSerItemQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnSerItemQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSerItemQuery.BackgroundImage")));
            this.btnSerItemQuery.FlatAppearance.BorderSize = 0;
            this.btnSerItemQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSerItemQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSerItemQuery.Location = new System.Drawing.Point(300, 88);
            this.btnSerItemQuery.Name = "btnSerItemQuery";
            this.btnSerItemQuery.Size = new System.Drawing.Size(75, 23);
            this.btnSerItemQuery.TabIndex = 4;
            this.btnSerItemQuery.Text = "查询";
            this.btnSerItemQuery.UseVisualStyleBackColor = false;
            this.btnSerItemQuery.Click += new System.EventHandler(this.btnSerItemQuery_Click);
            // 
            // SerType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.pnlSerItemEdit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label94);
            this.Controls.Add(this.spSerType);
            this.Controls.Add(this.chkSerItemAll);
            this.Controls.Add(this.label95);
            this.Controls.Add(this.btnSerItemNext);
            this.Controls.Add(this.txtSerItemName);
            this.Controls.Add(this.btnSerItemLast);
            this.Controls.Add(this.cboSerItemState);
            this.Controls.Add(this.btnSerItemNo);
            this.Controls.Add(this.btnSerItemAdd);
            this.Controls.Add(this.btnSerItemYes);
            this.Controls.Add(this.btnSerItemQuery);
            this.Controls.Add(this.dgvSerItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SerType";
            this.Text = "SerType";
            this.Load += new System.EventHandler(this.SerType_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerItem)).EndInit();
            this.pnlSerItemEdit.ResumeLayout(false);
            this.pnlSerItemEdit.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ListText.ShowPage spSerType;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox txtSerItemName;
        private System.Windows.Forms.ComboBox cboSerItemState;
        private System.Windows.Forms.Button btnSerItemAdd;
        private System.Windows.Forms.Button btnSerItemQuery;
        private System.Windows.Forms.DataGridView dgvSerItem;
        private System.Windows.Forms.Button btnSerItemYes;
        private System.Windows.Forms.Button btnSerItemNo;
        private System.Windows.Forms.Button btnSerItemLast;
        private System.Windows.Forms.Button btnSerItemNext;
        private SystemSetting.SerItemManage serItemManage;
        private System.Windows.Forms.CheckBox chkSerItemAll;
        private System.Windows.Forms.Panel pnlSerItemEdit;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Button btnSerItemBack;
        private System.Windows.Forms.Button btnSerItemSave;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.RadioButton rdoSerItemNo;
        private System.Windows.Forms.RadioButton rdoSerItemYes;
        private System.Windows.Forms.TextBox txtSerItemNameEdit;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSerTypeAdd;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label300;
        private System.Windows.Forms.RadioButton rdoSerTypeNoAdd;
        private System.Windows.Forms.RadioButton rdoSerTypeYesAdd;
        private System.Windows.Forms.TextBox txtSerTypeNameAdd;
        private System.Windows.Forms.Label label299;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopItemIdSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopItemNameSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopIdSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopItemUnitSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServPriceSerItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateSerItem;
    }
}
