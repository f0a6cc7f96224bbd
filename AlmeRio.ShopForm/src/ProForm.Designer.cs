namespace AlmeRio.ShopForm
{
    partial class ProForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.txtProName = new System.Windows.Forms.TextBox();
            this.txtProNo = new System.Windows.Forms.TextBox();
            this.cboProMax = new System.Windows.Forms.ComboBox();
            this.cboProMin = new System.Windows.Forms.ComboBox();
            this.btnProQuery = new System.Windows.Forms.Button();
            this.dgvPro = new System.Windows.Forms.DataGridView();
            this.chkProAll = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cboProState = new System.Windows.Forms.ComboBox();
            this.pnlProEdit = new System.Windows.Forms.Panel();
            this.chkJp = new System.Windows.Forms.CheckBox();
            this.cboProSx = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label148 = new System.Windows.Forms.Label();
            this.txtProInPriceEdit = new System.Windows.Forms.TextBox();
            this.label149 = new System.Windows.Forms.Label();
            this.cboProSerType = new System.Windows.Forms.ComboBox();
            this.ltProSer = new ListText.ListText();
            this.ltProSeries = new ListText.ListText();
            this.ltProBrand = new ListText.ListText();
            this.txtProMakeFirm = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.txtProductNo = new System.Windows.Forms.TextBox();
            this.label203 = new System.Windows.Forms.Label();
            this.txtProColor = new System.Windows.Forms.TextBox();
            this.label198 = new System.Windows.Forms.Label();
            this.dgvProductSer = new System.Windows.Forms.DataGridView();
            this.ProSerShopItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSerShopServName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProDetilsSerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSerProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSerState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvProSeries = new System.Windows.Forms.DataGridView();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeriesName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProDetilsSeriesID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeriesID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSeriesState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProSeriesProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAddProSer = new System.Windows.Forms.Button();
            this.btnAddProSeries = new System.Windows.Forms.Button();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.label194 = new System.Windows.Forms.Label();
            this.label193 = new System.Windows.Forms.Label();
            this.label192 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label423 = new System.Windows.Forms.Label();
            this.label422 = new System.Windows.Forms.Label();
            this.cboProMaxEdit = new System.Windows.Forms.ComboBox();
            this.txtProPercentageEdit = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.btnProBack = new System.Windows.Forms.Button();
            this.btnProSave = new System.Windows.Forms.Button();
            this.rdoProNoEdit = new System.Windows.Forms.RadioButton();
            this.rdoProYesEdit = new System.Windows.Forms.RadioButton();
            this.cboProMinEdit = new System.Windows.Forms.ComboBox();
            this.txtProPriceEdit = new System.Windows.Forms.TextBox();
            this.txtProUnitEdit = new System.Windows.Forms.TextBox();
            this.txtProBrandEdit = new System.Windows.Forms.TextBox();
            this.txtProNoEdit = new System.Windows.Forms.TextBox();
            this.txtProNameEdit = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.btnProAdd = new System.Windows.Forms.Button();
            this.spPro = new ListText.ShowPage();
            this.btnProYes = new System.Windows.Forms.Button();
            this.btnProNo = new System.Windows.Forms.Button();
            this.btnProNext = new System.Windows.Forms.Button();
            this.btnProLast = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.CheckBoxPro = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNamePro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductVersionpro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBrandPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductUnitPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPricePro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopProClassPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockNumPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatePro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductPercentagepro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopProClassIdPro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProClassPidpro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnMaxpro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPro)).BeginInit();
            this.pnlProEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(9, 68);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(65, 12);
            this.label46.TabIndex = 0;
            this.label46.Text = "配件名称：";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(9, 40);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 12);
            this.label47.TabIndex = 1;
            this.label47.Text = "配件类别：";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Location = new System.Drawing.Point(219, 69);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(65, 12);
            this.label48.TabIndex = 2;
            this.label48.Text = "配件编号：";
            // 
            // txtProName
            // 
            this.txtProName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProName.ForeColor = System.Drawing.Color.Black;
            this.txtProName.Location = new System.Drawing.Point(76, 64);
            this.txtProName.MaxLength = 20;
            this.txtProName.Name = "txtProName";
            this.txtProName.Size = new System.Drawing.Size(122, 21);
            this.txtProName.TabIndex = 8;
            // 
            // txtProNo
            // 
            this.txtProNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProNo.ForeColor = System.Drawing.Color.Black;
            this.txtProNo.Location = new System.Drawing.Point(286, 64);
            this.txtProNo.MaxLength = 20;
            this.txtProNo.Name = "txtProNo";
            this.txtProNo.Size = new System.Drawing.Size(105, 21);
            this.txtProNo.TabIndex = 9;
            // 
            // cboProMax
            // 
            this.cboProMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMax.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProMax.ForeColor = System.Drawing.Color.Black;
            this.cboProMax.FormattingEnabled = true;
            this.cboProMax.Location = new System.Drawing.Point(76, 37);
            this.cboProMax.Name = "cboProMax";
            this.cboProMax.Size = new System.Drawing.Size(152, 20);
            this.cboProMax.TabIndex = 5;
            this.cboProMax.SelectedIndexChanged += new System.EventHandler(this.cboProMax_SelectedIndexChanged);
            // 
            // cboProMin
            // 
            this.cboProMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMin.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProMin.ForeColor = System.Drawing.Color.Black;
            this.cboProMin.FormattingEnabled = true;
            this.cboProMin.Location = new System.Drawing.Point(239, 36);
            this.cboProMin.Name = "cboProMin";
            this.cboProMin.Size = new System.Drawing.Size(152, 20);
            this.cboProMin.TabIndex = 6;
            // 
            // btnProQuery
            // 
            this.btnProQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnProQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProQuery.BackgroundImage")));
            this.btnProQuery.FlatAppearance.BorderSize = 0;
            this.btnProQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProQuery.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProQuery.Location = new System.Drawing.Point(453, 65);
            this.btnProQuery.Name = "btnProQuery";
            this.btnProQuery.Size = new System.Drawing.Size(75, 23);
            this.btnProQuery.TabIndex = 10;
            this.btnProQuery.Text = "查询";
            this.btnProQuery.UseVisualStyleBackColor = false;
            this.btnProQuery.Click += new System.EventHandler(this.btnProQuery_Click);
            // 
            // dgvPro
            // 
            this.dgvPro.AllowUserToAddRows = false;
            this.dgvPro.AllowUserToDeleteRows = false;
            this.dgvPro.AllowUserToResizeColumns = false;
            this.dgvPro.AllowUserToResizeRows = false;
            this.dgvPro.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPro.BackgroundColor = System.Drawing.Color.White;
            this.dgvPro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPro.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPro.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.dgvPro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxPro,
            this.ProductId,
            this.ProductNamePro,
            this.ProductVersionpro,
            this.productno,
            this.ProductBrandPro,
            this.ProductUnitPro,
            this.InPrice,
            this.ProductPricePro,
            this.ShopProClassPro,
            this.StockNumPro,
            this.StatePro,
            this.ProductPercentagepro,
            this.ShopProClassIdPro,
            this.ProClassPidpro,
            this.pnMaxpro});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPro.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgvPro.Location = new System.Drawing.Point(0, 94);
            this.dgvPro.MultiSelect = false;
            this.dgvPro.Name = "dgvPro";
            this.dgvPro.ReadOnly = true;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPro.RowHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvPro.RowHeadersVisible = false;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            this.dgvPro.RowsDefaultCellStyle = dataGridViewCellStyle19;
            this.dgvPro.RowTemplate.Height = 23;
            this.dgvPro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPro.Size = new System.Drawing.Size(800, 483);
            this.dgvPro.TabIndex = 21;
            this.dgvPro.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPro_CellContentClick);
            this.dgvPro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPro_DataError);
            // 
            // chkProAll
            // 
            this.chkProAll.AutoSize = true;
            this.chkProAll.BackColor = System.Drawing.Color.Transparent;
            this.chkProAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkProAll.ForeColor = System.Drawing.Color.Black;
            this.chkProAll.Location = new System.Drawing.Point(25, 97);
            this.chkProAll.Name = "chkProAll";
            this.chkProAll.Size = new System.Drawing.Size(12, 11);
            this.chkProAll.TabIndex = 22;
            this.chkProAll.UseVisualStyleBackColor = false;
            this.chkProAll.CheckedChanged += new System.EventHandler(this.chkProAll_CheckedChanged);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Location = new System.Drawing.Point(410, 39);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 23;
            this.label49.Text = "状态：";
            // 
            // cboProState
            // 
            this.cboProState.AutoCompleteCustomSource.AddRange(new string[] {
            "   ",
            "启用",
            "禁用"});
            this.cboProState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProState.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProState.ForeColor = System.Drawing.Color.Black;
            this.cboProState.FormattingEnabled = true;
            this.cboProState.Items.AddRange(new object[] {
            "   ",
            "启用",
            "禁用"});
            this.cboProState.Location = new System.Drawing.Point(453, 36);
            this.cboProState.Name = "cboProState";
            this.cboProState.Size = new System.Drawing.Size(68, 20);
            this.cboProState.TabIndex = 7;
            // 
            // pnlProEdit
            // 
            this.pnlProEdit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlProEdit.Controls.Add(this.chkJp);
            this.pnlProEdit.Controls.Add(this.cboProSx);
            this.pnlProEdit.Controls.Add(this.label3);
            this.pnlProEdit.Controls.Add(this.label2);
            this.pnlProEdit.Controls.Add(this.label11);
            this.pnlProEdit.Controls.Add(this.label148);
            this.pnlProEdit.Controls.Add(this.txtProInPriceEdit);
            this.pnlProEdit.Controls.Add(this.label149);
            this.pnlProEdit.Controls.Add(this.cboProSerType);
            this.pnlProEdit.Controls.Add(this.ltProSer);
            this.pnlProEdit.Controls.Add(this.ltProSeries);
            this.pnlProEdit.Controls.Add(this.ltProBrand);
            this.pnlProEdit.Controls.Add(this.txtProMakeFirm);
            this.pnlProEdit.Controls.Add(this.label204);
            this.pnlProEdit.Controls.Add(this.txtProductNo);
            this.pnlProEdit.Controls.Add(this.label203);
            this.pnlProEdit.Controls.Add(this.txtProColor);
            this.pnlProEdit.Controls.Add(this.label198);
            this.pnlProEdit.Controls.Add(this.dgvProductSer);
            this.pnlProEdit.Controls.Add(this.dgvProSeries);
            this.pnlProEdit.Controls.Add(this.btnAddProSer);
            this.pnlProEdit.Controls.Add(this.btnAddProSeries);
            this.pnlProEdit.Controls.Add(this.label196);
            this.pnlProEdit.Controls.Add(this.label197);
            this.pnlProEdit.Controls.Add(this.label195);
            this.pnlProEdit.Controls.Add(this.label194);
            this.pnlProEdit.Controls.Add(this.label193);
            this.pnlProEdit.Controls.Add(this.label192);
            this.pnlProEdit.Controls.Add(this.groupBox15);
            this.pnlProEdit.Controls.Add(this.groupBox14);
            this.pnlProEdit.Controls.Add(this.label423);
            this.pnlProEdit.Controls.Add(this.label422);
            this.pnlProEdit.Controls.Add(this.cboProMaxEdit);
            this.pnlProEdit.Controls.Add(this.txtProPercentageEdit);
            this.pnlProEdit.Controls.Add(this.label65);
            this.pnlProEdit.Controls.Add(this.label59);
            this.pnlProEdit.Controls.Add(this.btnProBack);
            this.pnlProEdit.Controls.Add(this.btnProSave);
            this.pnlProEdit.Controls.Add(this.rdoProNoEdit);
            this.pnlProEdit.Controls.Add(this.rdoProYesEdit);
            this.pnlProEdit.Controls.Add(this.cboProMinEdit);
            this.pnlProEdit.Controls.Add(this.txtProPriceEdit);
            this.pnlProEdit.Controls.Add(this.txtProUnitEdit);
            this.pnlProEdit.Controls.Add(this.txtProBrandEdit);
            this.pnlProEdit.Controls.Add(this.txtProNoEdit);
            this.pnlProEdit.Controls.Add(this.txtProNameEdit);
            this.pnlProEdit.Controls.Add(this.label58);
            this.pnlProEdit.Controls.Add(this.label57);
            this.pnlProEdit.Controls.Add(this.label56);
            this.pnlProEdit.Controls.Add(this.label55);
            this.pnlProEdit.Controls.Add(this.label54);
            this.pnlProEdit.Controls.Add(this.label53);
            this.pnlProEdit.Controls.Add(this.label50);
            this.pnlProEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProEdit.Location = new System.Drawing.Point(0, 0);
            this.pnlProEdit.Name = "pnlProEdit";
            this.pnlProEdit.Size = new System.Drawing.Size(800, 620);
            this.pnlProEdit.TabIndex = 25;
            this.pnlProEdit.Visible = false;
            // 
            // chkJp
            // 
            this.chkJp.AutoSize = true;
            this.chkJp.Location = new System.Drawing.Point(321, 196);
            this.chkJp.Name = "chkJp";
            this.chkJp.Size = new System.Drawing.Size(15, 14);
            this.chkJp.TabIndex = 21;
            this.chkJp.UseVisualStyleBackColor = true;
            // 
            // cboProSx
            // 
            this.cboProSx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProSx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProSx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProSx.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProSx.ForeColor = System.Drawing.Color.Black;
            this.cboProSx.FormattingEnabled = true;
            this.cboProSx.Items.AddRange(new object[] {
            "返修出库",
            "报废出库 ",
            "退库出库"});
            this.cboProSx.Location = new System.Drawing.Point(86, 194);
            this.cboProSx.Name = "cboProSx";
            this.cboProSx.Size = new System.Drawing.Size(121, 20);
            this.cboProSx.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(18, 197);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 79;
            this.label3.Text = "配件属性：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(252, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 78;
            this.label2.Text = "是否精品：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(3, 4);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 16);
            this.label11.TabIndex = 77;
            this.label11.Text = "配件管理功能";
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label148.ForeColor = System.Drawing.Color.Black;
            this.label148.Location = new System.Drawing.Point(209, 121);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(41, 12);
            this.label148.TabIndex = 51;
            this.label148.Text = "（元）";
            // 
            // txtProInPriceEdit
            // 
            this.txtProInPriceEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProInPriceEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProInPriceEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProInPriceEdit.Location = new System.Drawing.Point(86, 116);
            this.txtProInPriceEdit.MaxLength = 10;
            this.txtProInPriceEdit.Name = "txtProInPriceEdit";
            this.txtProInPriceEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProInPriceEdit.TabIndex = 14;
            this.txtProInPriceEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProInPriceEdit_KeyPress);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label149.ForeColor = System.Drawing.Color.Black;
            this.label149.Location = new System.Drawing.Point(18, 120);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(65, 12);
            this.label149.TabIndex = 49;
            this.label149.Text = "配件进价：";
            // 
            // cboProSerType
            // 
            this.cboProSerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProSerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProSerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProSerType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProSerType.ForeColor = System.Drawing.Color.Black;
            this.cboProSerType.FormattingEnabled = true;
            this.cboProSerType.Items.AddRange(new object[] {
            "返修出库",
            "报废出库 ",
            "退库出库"});
            this.cboProSerType.Location = new System.Drawing.Point(453, 267);
            this.cboProSerType.Name = "cboProSerType";
            this.cboProSerType.Size = new System.Drawing.Size(116, 20);
            this.cboProSerType.TabIndex = 24;
            this.cboProSerType.SelectedIndexChanged += new System.EventHandler(this.cboProSerType_SelectedIndexChanged);
            // 
            // ltProSer
            // 
            this.ltProSer.BackColor = System.Drawing.Color.Transparent;
            this.ltProSer.BindText = null;
            this.ltProSer.BindValue = null;
            this.ltProSer.DataSource = null;
            this.ltProSer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ltProSer.ForeColor = System.Drawing.Color.Black;
            this.ltProSer.Jm = "";
            this.ltProSer.Location = new System.Drawing.Point(614, 266);
            this.ltProSer.MaxLength = 32767;
            this.ltProSer.Name = "ltProSer";
            this.ltProSer.ShowText = "";
            this.ltProSer.Size = new System.Drawing.Size(127, 21);
            this.ltProSer.TabIndex = 25;
            this.ltProSer.TextValue = "";
            this.ltProSer.Value = "";
            // 
            // ltProSeries
            // 
            this.ltProSeries.BackColor = System.Drawing.Color.Transparent;
            this.ltProSeries.BindText = null;
            this.ltProSeries.BindValue = null;
            this.ltProSeries.DataSource = null;
            this.ltProSeries.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ltProSeries.ForeColor = System.Drawing.Color.Black;
            this.ltProSeries.Jm = "";
            this.ltProSeries.Location = new System.Drawing.Point(222, 266);
            this.ltProSeries.MaxLength = 20;
            this.ltProSeries.Name = "ltProSeries";
            this.ltProSeries.ShowText = "";
            this.ltProSeries.Size = new System.Drawing.Size(127, 21);
            this.ltProSeries.TabIndex = 23;
            this.ltProSeries.TextValue = "";
            this.ltProSeries.Value = "";
            // 
            // ltProBrand
            // 
            this.ltProBrand.BackColor = System.Drawing.Color.Transparent;
            this.ltProBrand.BindText = null;
            this.ltProBrand.BindValue = null;
            this.ltProBrand.DataSource = null;
            this.ltProBrand.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ltProBrand.ForeColor = System.Drawing.Color.Black;
            this.ltProBrand.Jm = "";
            this.ltProBrand.Location = new System.Drawing.Point(61, 266);
            this.ltProBrand.MaxLength = 20;
            this.ltProBrand.Name = "ltProBrand";
            this.ltProBrand.ShowText = "";
            this.ltProBrand.Size = new System.Drawing.Size(116, 21);
            this.ltProBrand.TabIndex = 22;
            this.ltProBrand.TextValue = "";
            this.ltProBrand.Value = "";
            this.ltProBrand.TextValueChange += new ListText.ListText.UserHandler(this.ltProBrand_TextValueChange);
            // 
            // txtProMakeFirm
            // 
            this.txtProMakeFirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProMakeFirm.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProMakeFirm.ForeColor = System.Drawing.Color.Black;
            this.txtProMakeFirm.Location = new System.Drawing.Point(321, 155);
            this.txtProMakeFirm.MaxLength = 10;
            this.txtProMakeFirm.Name = "txtProMakeFirm";
            this.txtProMakeFirm.Size = new System.Drawing.Size(121, 21);
            this.txtProMakeFirm.TabIndex = 17;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label204.ForeColor = System.Drawing.Color.Black;
            this.label204.Location = new System.Drawing.Point(252, 159);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(65, 12);
            this.label204.TabIndex = 48;
            this.label204.Text = "生产厂商：";
            // 
            // txtProductNo
            // 
            this.txtProductNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProductNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProductNo.ForeColor = System.Drawing.Color.Black;
            this.txtProductNo.Location = new System.Drawing.Point(321, 38);
            this.txtProductNo.MaxLength = 20;
            this.txtProductNo.Name = "txtProductNo";
            this.txtProductNo.Size = new System.Drawing.Size(121, 21);
            this.txtProductNo.TabIndex = 8;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label203.ForeColor = System.Drawing.Color.Black;
            this.label203.Location = new System.Drawing.Point(253, 42);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(65, 12);
            this.label203.TabIndex = 46;
            this.label203.Text = "配件编号：";
            // 
            // txtProColor
            // 
            this.txtProColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProColor.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProColor.ForeColor = System.Drawing.Color.Black;
            this.txtProColor.Location = new System.Drawing.Point(86, 155);
            this.txtProColor.MaxLength = 10;
            this.txtProColor.Name = "txtProColor";
            this.txtProColor.Size = new System.Drawing.Size(121, 21);
            this.txtProColor.TabIndex = 16;
            // 
            // label198
            // 
            this.label198.AutoSize = true;
            this.label198.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label198.ForeColor = System.Drawing.Color.Black;
            this.label198.Location = new System.Drawing.Point(18, 159);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(65, 12);
            this.label198.TabIndex = 44;
            this.label198.Text = "配件颜色：";
            // 
            // dgvProductSer
            // 
            this.dgvProductSer.AllowUserToAddRows = false;
            this.dgvProductSer.AllowUserToDeleteRows = false;
            this.dgvProductSer.AllowUserToResizeColumns = false;
            this.dgvProductSer.AllowUserToResizeRows = false;
            this.dgvProductSer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvProductSer.BackgroundColor = System.Drawing.Color.White;
            this.dgvProductSer.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductSer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvProductSer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductSer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProSerShopItemName,
            this.ProSerShopServName,
            this.ProDetilsSerId,
            this.SerId,
            this.ProSerProductId,
            this.ProSerState});
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductSer.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvProductSer.Location = new System.Drawing.Point(414, 293);
            this.dgvProductSer.MultiSelect = false;
            this.dgvProductSer.Name = "dgvProductSer";
            this.dgvProductSer.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProductSer.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvProductSer.RowHeadersVisible = false;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.dgvProductSer.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvProductSer.RowTemplate.Height = 23;
            this.dgvProductSer.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProductSer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductSer.Size = new System.Drawing.Size(350, 268);
            this.dgvProductSer.TabIndex = 43;
            this.dgvProductSer.TabStop = false;
            this.dgvProductSer.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductSer_CellClick);
            this.dgvProductSer.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvProductSer_DataError);
            // 
            // ProSerShopItemName
            // 
            this.ProSerShopItemName.DataPropertyName = "ShopItemName";
            this.ProSerShopItemName.HeaderText = "类型";
            this.ProSerShopItemName.Name = "ProSerShopItemName";
            this.ProSerShopItemName.ReadOnly = true;
            this.ProSerShopItemName.Width = 150;
            // 
            // ProSerShopServName
            // 
            this.ProSerShopServName.DataPropertyName = "ShopServName";
            this.ProSerShopServName.HeaderText = "服务";
            this.ProSerShopServName.Name = "ProSerShopServName";
            this.ProSerShopServName.ReadOnly = true;
            this.ProSerShopServName.Width = 152;
            // 
            // ProDetilsSerId
            // 
            this.ProDetilsSerId.DataPropertyName = "ProDetilsSerId";
            this.ProDetilsSerId.HeaderText = "ProDetilsSerId";
            this.ProDetilsSerId.Name = "ProDetilsSerId";
            this.ProDetilsSerId.ReadOnly = true;
            this.ProDetilsSerId.Visible = false;
            // 
            // SerId
            // 
            this.SerId.DataPropertyName = "SerId";
            this.SerId.HeaderText = "SerId";
            this.SerId.Name = "SerId";
            this.SerId.ReadOnly = true;
            this.SerId.Visible = false;
            // 
            // ProSerProductId
            // 
            this.ProSerProductId.DataPropertyName = "ProductId";
            this.ProSerProductId.HeaderText = "ProductId";
            this.ProSerProductId.Name = "ProSerProductId";
            this.ProSerProductId.ReadOnly = true;
            this.ProSerProductId.Visible = false;
            // 
            // ProSerState
            // 
            this.ProSerState.DataPropertyName = "State";
            this.ProSerState.HeaderText = "State";
            this.ProSerState.Name = "ProSerState";
            this.ProSerState.ReadOnly = true;
            this.ProSerState.Visible = false;
            // 
            // dgvProSeries
            // 
            this.dgvProSeries.AllowUserToAddRows = false;
            this.dgvProSeries.AllowUserToDeleteRows = false;
            this.dgvProSeries.AllowUserToResizeColumns = false;
            this.dgvProSeries.AllowUserToResizeRows = false;
            this.dgvProSeries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvProSeries.BackgroundColor = System.Drawing.Color.White;
            this.dgvProSeries.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProSeries.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvProSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Brand,
            this.SeriesName,
            this.ProDetilsSeriesID,
            this.SeriesID,
            this.ProSeriesState,
            this.ProSeriesProductId});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProSeries.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvProSeries.Location = new System.Drawing.Point(22, 293);
            this.dgvProSeries.MultiSelect = false;
            this.dgvProSeries.Name = "dgvProSeries";
            this.dgvProSeries.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvProSeries.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvProSeries.RowHeadersVisible = false;
            dataGridViewCellStyle15.BackColor = System.Drawing.Color.White;
            this.dgvProSeries.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvProSeries.RowTemplate.Height = 23;
            this.dgvProSeries.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvProSeries.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProSeries.Size = new System.Drawing.Size(350, 268);
            this.dgvProSeries.TabIndex = 42;
            this.dgvProSeries.TabStop = false;
            this.dgvProSeries.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProSeries_CellClick);
            this.dgvProSeries.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvProSeries_DataError);
            // 
            // Brand
            // 
            this.Brand.DataPropertyName = "Brand";
            this.Brand.HeaderText = "品牌";
            this.Brand.Name = "Brand";
            this.Brand.ReadOnly = true;
            this.Brand.Width = 150;
            // 
            // SeriesName
            // 
            this.SeriesName.DataPropertyName = "SeriesName";
            this.SeriesName.HeaderText = "车系";
            this.SeriesName.Name = "SeriesName";
            this.SeriesName.ReadOnly = true;
            this.SeriesName.Width = 152;
            // 
            // ProDetilsSeriesID
            // 
            this.ProDetilsSeriesID.DataPropertyName = "ProDetilsSeriesID";
            this.ProDetilsSeriesID.HeaderText = "ProDetilsSeriesID";
            this.ProDetilsSeriesID.Name = "ProDetilsSeriesID";
            this.ProDetilsSeriesID.ReadOnly = true;
            this.ProDetilsSeriesID.Visible = false;
            // 
            // SeriesID
            // 
            this.SeriesID.DataPropertyName = "SeriesID";
            this.SeriesID.HeaderText = "SeriesID";
            this.SeriesID.Name = "SeriesID";
            this.SeriesID.ReadOnly = true;
            this.SeriesID.Visible = false;
            // 
            // ProSeriesState
            // 
            this.ProSeriesState.DataPropertyName = "State";
            this.ProSeriesState.HeaderText = "State";
            this.ProSeriesState.Name = "ProSeriesState";
            this.ProSeriesState.ReadOnly = true;
            this.ProSeriesState.Visible = false;
            // 
            // ProSeriesProductId
            // 
            this.ProSeriesProductId.DataPropertyName = "ProductId";
            this.ProSeriesProductId.HeaderText = "ProductId";
            this.ProSeriesProductId.Name = "ProSeriesProductId";
            this.ProSeriesProductId.ReadOnly = true;
            this.ProSeriesProductId.Visible = false;
            // 
            // btnAddProSer
            // 
            this.btnAddProSer.BackColor = System.Drawing.Color.White;
            this.btnAddProSer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddProSer.BackgroundImage")));
            this.btnAddProSer.FlatAppearance.BorderSize = 0;
            this.btnAddProSer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddProSer.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddProSer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnAddProSer.Location = new System.Drawing.Point(743, 266);
            this.btnAddProSer.Name = "btnAddProSer";
            this.btnAddProSer.Size = new System.Drawing.Size(21, 21);
            this.btnAddProSer.TabIndex = 25;
            this.btnAddProSer.Text = "+";
            this.btnAddProSer.UseVisualStyleBackColor = false;
            this.btnAddProSer.Click += new System.EventHandler(this.btnAddProSer_Click);
            // 
            // btnAddProSeries
            // 
            this.btnAddProSeries.BackColor = System.Drawing.Color.White;
            this.btnAddProSeries.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddProSeries.BackgroundImage")));
            this.btnAddProSeries.FlatAppearance.BorderSize = 0;
            this.btnAddProSeries.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddProSeries.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAddProSeries.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnAddProSeries.Location = new System.Drawing.Point(351, 266);
            this.btnAddProSeries.Name = "btnAddProSeries";
            this.btnAddProSeries.Size = new System.Drawing.Size(21, 21);
            this.btnAddProSeries.TabIndex = 22;
            this.btnAddProSeries.Text = "+";
            this.btnAddProSeries.UseVisualStyleBackColor = false;
            this.btnAddProSeries.Click += new System.EventHandler(this.btnAddProSeries_Click);
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label196.ForeColor = System.Drawing.Color.Black;
            this.label196.Location = new System.Drawing.Point(583, 270);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(29, 12);
            this.label196.TabIndex = 35;
            this.label196.Text = "服务";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label197.ForeColor = System.Drawing.Color.Black;
            this.label197.Location = new System.Drawing.Point(422, 271);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(29, 12);
            this.label197.TabIndex = 34;
            this.label197.Text = "类型";
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label195.ForeColor = System.Drawing.Color.Black;
            this.label195.Location = new System.Drawing.Point(191, 270);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(29, 12);
            this.label195.TabIndex = 33;
            this.label195.Text = "车系";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label194.ForeColor = System.Drawing.Color.Black;
            this.label194.Location = new System.Drawing.Point(30, 270);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(29, 12);
            this.label194.TabIndex = 32;
            this.label194.Text = "品牌";
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label193.ForeColor = System.Drawing.Color.Black;
            this.label193.Location = new System.Drawing.Point(416, 239);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(67, 14);
            this.label193.TabIndex = 31;
            this.label193.Text = "配套服务";
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label192.ForeColor = System.Drawing.Color.Black;
            this.label192.Location = new System.Drawing.Point(24, 239);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(67, 14);
            this.label192.TabIndex = 30;
            this.label192.Text = "适用车系";
            // 
            // groupBox15
            // 
            this.groupBox15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox15.Location = new System.Drawing.Point(4, 567);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(795, 10);
            this.groupBox15.TabIndex = 29;
            this.groupBox15.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox14.Location = new System.Drawing.Point(4, 220);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(795, 10);
            this.groupBox14.TabIndex = 28;
            this.groupBox14.TabStop = false;
            // 
            // label423
            // 
            this.label423.AutoSize = true;
            this.label423.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label423.ForeColor = System.Drawing.Color.Black;
            this.label423.Location = new System.Drawing.Point(676, 121);
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(35, 12);
            this.label423.TabIndex = 27;
            this.label423.Text = "（%）";
            // 
            // label422
            // 
            this.label422.AutoSize = true;
            this.label422.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label422.ForeColor = System.Drawing.Color.Black;
            this.label422.Location = new System.Drawing.Point(445, 121);
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(41, 12);
            this.label422.TabIndex = 26;
            this.label422.Text = "（元）";
            // 
            // cboProMaxEdit
            // 
            this.cboProMaxEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMaxEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMaxEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMaxEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProMaxEdit.ForeColor = System.Drawing.Color.Black;
            this.cboProMaxEdit.FormattingEnabled = true;
            this.cboProMaxEdit.Items.AddRange(new object[] {
            "返修出库",
            "报废出库 ",
            "退库出库"});
            this.cboProMaxEdit.Location = new System.Drawing.Point(553, 39);
            this.cboProMaxEdit.Name = "cboProMaxEdit";
            this.cboProMaxEdit.Size = new System.Drawing.Size(121, 20);
            this.cboProMaxEdit.TabIndex = 9;
            this.cboProMaxEdit.SelectedIndexChanged += new System.EventHandler(this.cboProMaxEdit_SelectedIndexChanged);
            // 
            // txtProPercentageEdit
            // 
            this.txtProPercentageEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProPercentageEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProPercentageEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProPercentageEdit.Location = new System.Drawing.Point(553, 116);
            this.txtProPercentageEdit.MaxLength = 3;
            this.txtProPercentageEdit.Name = "txtProPercentageEdit";
            this.txtProPercentageEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProPercentageEdit.TabIndex = 15;
            this.txtProPercentageEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProPercentageEdit_KeyPress);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(485, 121);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(65, 12);
            this.label65.TabIndex = 24;
            this.label65.Text = "配件提成：";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.ForeColor = System.Drawing.Color.Red;
            this.label59.Location = new System.Drawing.Point(209, 43);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(11, 12);
            this.label59.TabIndex = 18;
            this.label59.Text = "*";
            // 
            // btnProBack
            // 
            this.btnProBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProBack.BackColor = System.Drawing.Color.White;
            this.btnProBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProBack.BackgroundImage")));
            this.btnProBack.FlatAppearance.BorderSize = 0;
            this.btnProBack.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProBack.Location = new System.Drawing.Point(166, 585);
            this.btnProBack.Name = "btnProBack";
            this.btnProBack.Size = new System.Drawing.Size(75, 23);
            this.btnProBack.TabIndex = 27;
            this.btnProBack.Text = "返回";
            this.btnProBack.UseVisualStyleBackColor = false;
            this.btnProBack.Click += new System.EventHandler(this.btnProBack_Click);
            // 
            // btnProSave
            // 
            this.btnProSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProSave.BackColor = System.Drawing.Color.White;
            this.btnProSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProSave.BackgroundImage")));
            this.btnProSave.FlatAppearance.BorderSize = 0;
            this.btnProSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProSave.Location = new System.Drawing.Point(85, 585);
            this.btnProSave.Name = "btnProSave";
            this.btnProSave.Size = new System.Drawing.Size(75, 23);
            this.btnProSave.TabIndex = 26;
            this.btnProSave.Text = "保存";
            this.btnProSave.UseVisualStyleBackColor = false;
            this.btnProSave.Click += new System.EventHandler(this.btnProSave_Click);
            // 
            // rdoProNoEdit
            // 
            this.rdoProNoEdit.AutoSize = true;
            this.rdoProNoEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoProNoEdit.ForeColor = System.Drawing.Color.Black;
            this.rdoProNoEdit.Location = new System.Drawing.Point(629, 158);
            this.rdoProNoEdit.Name = "rdoProNoEdit";
            this.rdoProNoEdit.Size = new System.Drawing.Size(47, 16);
            this.rdoProNoEdit.TabIndex = 19;
            this.rdoProNoEdit.Text = "禁用";
            this.rdoProNoEdit.UseVisualStyleBackColor = true;
            // 
            // rdoProYesEdit
            // 
            this.rdoProYesEdit.AutoSize = true;
            this.rdoProYesEdit.Checked = true;
            this.rdoProYesEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoProYesEdit.ForeColor = System.Drawing.Color.Black;
            this.rdoProYesEdit.Location = new System.Drawing.Point(555, 158);
            this.rdoProYesEdit.Name = "rdoProYesEdit";
            this.rdoProYesEdit.Size = new System.Drawing.Size(47, 16);
            this.rdoProYesEdit.TabIndex = 18;
            this.rdoProYesEdit.TabStop = true;
            this.rdoProYesEdit.Text = "启用";
            this.rdoProYesEdit.UseVisualStyleBackColor = true;
            // 
            // cboProMinEdit
            // 
            this.cboProMinEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProMinEdit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProMinEdit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProMinEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboProMinEdit.ForeColor = System.Drawing.Color.Black;
            this.cboProMinEdit.FormattingEnabled = true;
            this.cboProMinEdit.Location = new System.Drawing.Point(677, 39);
            this.cboProMinEdit.Name = "cboProMinEdit";
            this.cboProMinEdit.Size = new System.Drawing.Size(121, 20);
            this.cboProMinEdit.TabIndex = 10;
            // 
            // txtProPriceEdit
            // 
            this.txtProPriceEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProPriceEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProPriceEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProPriceEdit.Location = new System.Drawing.Point(321, 116);
            this.txtProPriceEdit.MaxLength = 10;
            this.txtProPriceEdit.Name = "txtProPriceEdit";
            this.txtProPriceEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProPriceEdit.TabIndex = 14;
            this.txtProPriceEdit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProPriceEdit_KeyPress);
            // 
            // txtProUnitEdit
            // 
            this.txtProUnitEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProUnitEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProUnitEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProUnitEdit.Location = new System.Drawing.Point(553, 77);
            this.txtProUnitEdit.MaxLength = 10;
            this.txtProUnitEdit.Name = "txtProUnitEdit";
            this.txtProUnitEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProUnitEdit.TabIndex = 13;
            // 
            // txtProBrandEdit
            // 
            this.txtProBrandEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProBrandEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProBrandEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProBrandEdit.Location = new System.Drawing.Point(321, 77);
            this.txtProBrandEdit.MaxLength = 20;
            this.txtProBrandEdit.Name = "txtProBrandEdit";
            this.txtProBrandEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProBrandEdit.TabIndex = 12;
            // 
            // txtProNoEdit
            // 
            this.txtProNoEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProNoEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProNoEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProNoEdit.Location = new System.Drawing.Point(86, 77);
            this.txtProNoEdit.MaxLength = 20;
            this.txtProNoEdit.Name = "txtProNoEdit";
            this.txtProNoEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProNoEdit.TabIndex = 11;
            // 
            // txtProNameEdit
            // 
            this.txtProNameEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtProNameEdit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtProNameEdit.ForeColor = System.Drawing.Color.Black;
            this.txtProNameEdit.Location = new System.Drawing.Point(86, 38);
            this.txtProNameEdit.MaxLength = 50;
            this.txtProNameEdit.Name = "txtProNameEdit";
            this.txtProNameEdit.Size = new System.Drawing.Size(121, 21);
            this.txtProNameEdit.TabIndex = 7;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(487, 159);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 12);
            this.label58.TabIndex = 6;
            this.label58.Text = "是否启用：";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Location = new System.Drawing.Point(485, 81);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(65, 12);
            this.label57.TabIndex = 5;
            this.label57.Text = "配件单位：";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Location = new System.Drawing.Point(252, 120);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(65, 12);
            this.label56.TabIndex = 4;
            this.label56.Text = "配件售价：";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(18, 81);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(65, 12);
            this.label55.TabIndex = 3;
            this.label55.Text = "配件型号：";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(18, 42);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 2;
            this.label54.Text = "配件名称：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(485, 42);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(65, 12);
            this.label53.TabIndex = 1;
            this.label53.Text = "配件类型：";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Location = new System.Drawing.Point(253, 81);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(65, 12);
            this.label50.TabIndex = 0;
            this.label50.Text = "配件品牌：";
            // 
            // btnProAdd
            // 
            this.btnProAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnProAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProAdd.BackgroundImage")));
            this.btnProAdd.FlatAppearance.BorderSize = 0;
            this.btnProAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProAdd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProAdd.Location = new System.Drawing.Point(536, 65);
            this.btnProAdd.Name = "btnProAdd";
            this.btnProAdd.Size = new System.Drawing.Size(75, 23);
            this.btnProAdd.TabIndex = 11;
            this.btnProAdd.Text = "＋ 新增";
            this.btnProAdd.UseVisualStyleBackColor = false;
            this.btnProAdd.Click += new System.EventHandler(this.btnProAdd_Click);
            // 
            // spPro
            // 
            this.spPro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.spPro.BackColor = System.Drawing.Color.Transparent;
            this.spPro.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.spPro.ForeColor = System.Drawing.Color.Black;
            this.spPro.Location = new System.Drawing.Point(317, 590);
            this.spPro.Name = "spPro";
            this.spPro.Size = new System.Drawing.Size(301, 18);
            this.spPro.TabIndex = 26;
            this.spPro.TabStop = false;
            // 
            // btnProYes
            // 
            this.btnProYes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProYes.BackColor = System.Drawing.Color.Transparent;
            this.btnProYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProYes.BackgroundImage")));
            this.btnProYes.FlatAppearance.BorderSize = 0;
            this.btnProYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProYes.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProYes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProYes.Location = new System.Drawing.Point(12, 587);
            this.btnProYes.Name = "btnProYes";
            this.btnProYes.Size = new System.Drawing.Size(75, 23);
            this.btnProYes.TabIndex = 7;
            this.btnProYes.TabStop = false;
            this.btnProYes.Text = "启用";
            this.btnProYes.UseVisualStyleBackColor = false;
            this.btnProYes.Click += new System.EventHandler(this.btnProYes_Click);
            // 
            // btnProNo
            // 
            this.btnProNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProNo.BackColor = System.Drawing.Color.Transparent;
            this.btnProNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProNo.BackgroundImage")));
            this.btnProNo.FlatAppearance.BorderSize = 0;
            this.btnProNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProNo.Location = new System.Drawing.Point(95, 587);
            this.btnProNo.Name = "btnProNo";
            this.btnProNo.Size = new System.Drawing.Size(75, 23);
            this.btnProNo.TabIndex = 8;
            this.btnProNo.TabStop = false;
            this.btnProNo.Text = "禁用";
            this.btnProNo.UseVisualStyleBackColor = false;
            this.btnProNo.Click += new System.EventHandler(this.btnProYes_Click);
            // 
            // btnProNext
            // 
            this.btnProNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProNext.BackColor = System.Drawing.Color.Transparent;
            this.btnProNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProNext.BackgroundImage")));
            this.btnProNext.FlatAppearance.BorderSize = 0;
            this.btnProNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProNext.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProNext.Location = new System.Drawing.Point(700, 587);
            this.btnProNext.Name = "btnProNext";
            this.btnProNext.Size = new System.Drawing.Size(75, 23);
            this.btnProNext.TabIndex = 15;
            this.btnProNext.TabStop = false;
            this.btnProNext.Text = "下一页";
            this.btnProNext.UseVisualStyleBackColor = false;
            this.btnProNext.Click += new System.EventHandler(this.btnProNext_Click);
            // 
            // btnProLast
            // 
            this.btnProLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProLast.BackColor = System.Drawing.Color.Transparent;
            this.btnProLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProLast.BackgroundImage")));
            this.btnProLast.FlatAppearance.BorderSize = 0;
            this.btnProLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnProLast.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnProLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnProLast.Location = new System.Drawing.Point(619, 587);
            this.btnProLast.Name = "btnProLast";
            this.btnProLast.Size = new System.Drawing.Size(75, 23);
            this.btnProLast.TabIndex = 16;
            this.btnProLast.TabStop = false;
            this.btnProLast.Text = "上一页";
            this.btnProLast.UseVisualStyleBackColor = false;
            this.btnProLast.Click += new System.EventHandler(this.btnProLast_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 78;
            this.label1.Text = "配件管理功能";
            // 
            // CheckBoxPro
            // 
            this.CheckBoxPro.FlatStyle = System.Windows.Forms.FlatStyle.Flat; // mono: a check box cell refuses Popup
            this.CheckBoxPro.HeaderText = "   ";
            this.CheckBoxPro.Name = "CheckBoxPro";
            this.CheckBoxPro.ReadOnly = true;
            this.CheckBoxPro.Width = 60;
            // 
            // ProductId
            // 
            this.ProductId.DataPropertyName = "ProductId";
            this.ProductId.HeaderText = "ProductId";
            this.ProductId.Name = "ProductId";
            this.ProductId.ReadOnly = true;
            this.ProductId.Visible = false;
            // 
            // ProductNamePro
            // 
            this.ProductNamePro.DataPropertyName = "ProductName";
            this.ProductNamePro.HeaderText = "配件名称";
            this.ProductNamePro.Name = "ProductNamePro";
            this.ProductNamePro.ReadOnly = true;
            this.ProductNamePro.Width = 150;
            // 
            // ProductVersionpro
            // 
            this.ProductVersionpro.DataPropertyName = "ProductVersion";
            this.ProductVersionpro.HeaderText = "型号";
            this.ProductVersionpro.Name = "ProductVersionpro";
            this.ProductVersionpro.ReadOnly = true;
            this.ProductVersionpro.Visible = false;
            this.ProductVersionpro.Width = 80;
            // 
            // productno
            // 
            this.productno.DataPropertyName = "productno";
            this.productno.HeaderText = "编号";
            this.productno.Name = "productno";
            this.productno.ReadOnly = true;
            this.productno.Width = 80;
            // 
            // ProductBrandPro
            // 
            this.ProductBrandPro.DataPropertyName = "ProductBrand";
            this.ProductBrandPro.HeaderText = "品牌";
            this.ProductBrandPro.Name = "ProductBrandPro";
            this.ProductBrandPro.ReadOnly = true;
            this.ProductBrandPro.Width = 80;
            // 
            // ProductUnitPro
            // 
            this.ProductUnitPro.DataPropertyName = "ProductUnit";
            this.ProductUnitPro.HeaderText = "单位";
            this.ProductUnitPro.Name = "ProductUnitPro";
            this.ProductUnitPro.ReadOnly = true;
            this.ProductUnitPro.Visible = false;
            this.ProductUnitPro.Width = 80;
            // 
            // InPrice
            // 
            this.InPrice.DataPropertyName = "InPrice";
            this.InPrice.HeaderText = "进价";
            this.InPrice.Name = "InPrice";
            this.InPrice.ReadOnly = true;
            this.InPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.InPrice.Width = 80;
            // 
            // ProductPricePro
            // 
            this.ProductPricePro.DataPropertyName = "ProductPrice";
            this.ProductPricePro.HeaderText = "售价";
            this.ProductPricePro.Name = "ProductPricePro";
            this.ProductPricePro.ReadOnly = true;
            this.ProductPricePro.Width = 80;
            // 
            // ShopProClassPro
            // 
            this.ShopProClassPro.DataPropertyName = "pn";
            this.ShopProClassPro.HeaderText = "类别";
            this.ShopProClassPro.Name = "ShopProClassPro";
            this.ShopProClassPro.ReadOnly = true;
            // 
            // StockNumPro
            // 
            this.StockNumPro.DataPropertyName = "StockNum";
            this.StockNumPro.HeaderText = "库存";
            this.StockNumPro.Name = "StockNumPro";
            this.StockNumPro.ReadOnly = true;
            this.StockNumPro.Width = 60;
            // 
            // StatePro
            // 
            this.StatePro.DataPropertyName = "state";
            this.StatePro.HeaderText = "状态";
            this.StatePro.Name = "StatePro";
            this.StatePro.ReadOnly = true;
            this.StatePro.Width = 2500;
            // 
            // ProductPercentagepro
            // 
            this.ProductPercentagepro.DataPropertyName = "ProductPercentage";
            this.ProductPercentagepro.HeaderText = "提成";
            this.ProductPercentagepro.Name = "ProductPercentagepro";
            this.ProductPercentagepro.ReadOnly = true;
            this.ProductPercentagepro.Visible = false;
            // 
            // ShopProClassIdPro
            // 
            this.ShopProClassIdPro.DataPropertyName = "ShopProClassId";
            this.ShopProClassIdPro.HeaderText = "ShopProClassId";
            this.ShopProClassIdPro.Name = "ShopProClassIdPro";
            this.ShopProClassIdPro.ReadOnly = true;
            this.ShopProClassIdPro.Visible = false;
            // 
            // ProClassPidpro
            // 
            this.ProClassPidpro.DataPropertyName = "proclasspid";
            this.ProClassPidpro.HeaderText = "ProClassPid";
            this.ProClassPidpro.Name = "ProClassPidpro";
            this.ProClassPidpro.ReadOnly = true;
            this.ProClassPidpro.Visible = false;
            // 
            // pnMaxpro
            // 
            this.pnMaxpro.DataPropertyName = "pnmax";
            this.pnMaxpro.HeaderText = "pnMaxpro";
            this.pnMaxpro.Name = "pnMaxpro";
            this.pnMaxpro.ReadOnly = true;
            this.pnMaxpro.Visible = false;
            // 
            // ProForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlProEdit);
            this.Controls.Add(this.label47);
            this.Controls.Add(this.cboProState);
            this.Controls.Add(this.label46);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.btnProLast);
            this.Controls.Add(this.label48);
            this.Controls.Add(this.btnProNext);
            this.Controls.Add(this.chkProAll);
            this.Controls.Add(this.txtProName);
            this.Controls.Add(this.dgvPro);
            this.Controls.Add(this.btnProNo);
            this.Controls.Add(this.txtProNo);
            this.Controls.Add(this.btnProYes);
            this.Controls.Add(this.cboProMax);
            this.Controls.Add(this.cboProMin);
            this.Controls.Add(this.btnProQuery);
            this.Controls.Add(this.btnProAdd);
            this.Controls.Add(this.spPro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ProForm";
            this.Text = "ProForm";
            this.Load += new System.EventHandler(this.ProForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPro)).EndInit();
            this.pnlProEdit.ResumeLayout(false);
            this.pnlProEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductSer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProSeries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtProName;
        private System.Windows.Forms.TextBox txtProNo;
        private System.Windows.Forms.ComboBox cboProMax;
        private System.Windows.Forms.ComboBox cboProMin;
        private System.Windows.Forms.Button btnProAdd;
        private System.Windows.Forms.Button btnProQuery;
        private System.Windows.Forms.DataGridView dgvPro;
        private System.Windows.Forms.CheckBox chkProAll;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cboProState;
        private System.Windows.Forms.Panel pnlProEdit;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.TextBox txtProInPriceEdit;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.ComboBox cboProSerType;
        private ListText.ListText ltProSer;
        private ListText.ListText ltProSeries;
        private ListText.ListText ltProBrand;
        private System.Windows.Forms.TextBox txtProMakeFirm;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.TextBox txtProductNo;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.TextBox txtProColor;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.DataGridView dgvProductSer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSerShopItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSerShopServName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProDetilsSerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSerProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSerState;
        private System.Windows.Forms.DataGridView dgvProSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeriesName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProDetilsSeriesID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeriesID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSeriesState;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProSeriesProductId;
        private System.Windows.Forms.Button btnAddProSer;
        private System.Windows.Forms.Button btnAddProSeries;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label423;
        private System.Windows.Forms.Label label422;
        private System.Windows.Forms.ComboBox cboProMaxEdit;
        private System.Windows.Forms.TextBox txtProPercentageEdit;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button btnProBack;
        private System.Windows.Forms.Button btnProSave;
        private System.Windows.Forms.RadioButton rdoProNoEdit;
        private System.Windows.Forms.RadioButton rdoProYesEdit;
        private System.Windows.Forms.ComboBox cboProMinEdit;
        private System.Windows.Forms.TextBox txtProPriceEdit;
        private System.Windows.Forms.TextBox txtProUnitEdit;
        private System.Windows.Forms.TextBox txtProBrandEdit;
        private System.Windows.Forms.TextBox txtProNoEdit;
        private System.Windows.Forms.TextBox txtProNameEdit;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label50;
        private ListText.ShowPage spPro;
        private System.Windows.Forms.Button btnProYes;
        private System.Windows.Forms.Button btnProNo;
        private System.Windows.Forms.Button btnProNext;
        private System.Windows.Forms.Button btnProLast;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductNamePro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductVersionpro;
        private System.Windows.Forms.DataGridViewTextBoxColumn productno;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBrandPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductUnitPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn InPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPricePro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopProClassPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockNumPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatePro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductPercentagepro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopProClassIdPro;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProClassPidpro;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnMaxpro;
        private System.Windows.Forms.CheckBox chkJp;
        private System.Windows.Forms.ComboBox cboProSx;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
