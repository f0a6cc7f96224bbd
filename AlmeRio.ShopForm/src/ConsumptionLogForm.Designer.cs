namespace AlmeRio.ShopForm {
    partial class ConsumptionLogForm {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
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
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumptionLogForm));
            this.dgvCHConsumption = new System.Windows.Forms.DataGridView();
            this.colCLCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLOperat = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colCLSaleId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleCode = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colCLSaleCarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLCustomerMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleCarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCLSaleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label235 = new System.Windows.Forms.Label();
            this.lbl = new System.Windows.Forms.Label();
            this.lblCHConsumptionPageCount = new System.Windows.Forms.Label();
            this.lblCHConsumptionRowCount = new System.Windows.Forms.Label();
            this.lblCHConsumptionPageId = new System.Windows.Forms.Label();
            this.label234 = new System.Windows.Forms.Label();
            this.label233 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.label231 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.txtCHCustomerName = new System.Windows.Forms.TextBox();
            this.txtCHCarCode = new System.Windows.Forms.TextBox();
            this.btnCHConsumptionSelect = new System.Windows.Forms.Button();
            this.btnSalesReport = new System.Windows.Forms.Button();
            this.dtpCHBDate = new System.Windows.Forms.DateTimePicker();
            this.dtpCHEDate = new System.Windows.Forms.DateTimePicker();
            this.cboCHPageSize = new System.Windows.Forms.ComboBox();
            this.cboCHServer = new System.Windows.Forms.ComboBox();
            this.lblLogMessage = new System.Windows.Forms.Label();
            this.btnCHR = new System.Windows.Forms.Button();
            this.btnCHF = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radCHStateNo = new System.Windows.Forms.RadioButton();
            this.radCHStateAll = new System.Windows.Forms.RadioButton();
            this.radCHStateYes = new System.Windows.Forms.RadioButton();
            this.pnlConsumptionLog = new System.Windows.Forms.Panel();
            this.btnBark = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCHConsumption)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnlConsumptionLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvCHConsumption
            // 
            this.dgvCHConsumption.AllowUserToAddRows = false;
            this.dgvCHConsumption.AllowUserToDeleteRows = false;
            this.dgvCHConsumption.AllowUserToResizeColumns = false;
            this.dgvCHConsumption.AllowUserToResizeRows = false;
            this.dgvCHConsumption.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCHConsumption.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCHConsumption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCHConsumption.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvCHConsumption.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvCHConsumption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCHConsumption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCLCheck,
            this.colState,
            this.colCLOperat,
            this.colCLSaleId,
            this.colCLSaleCode,
            this.colCLSaleCarCode,
            this.colCLCustomerId,
            this.colCLCustomerName,
            this.colCLCustomerMobile,
            this.colCLSaleCarId,
            this.colCLSaleTal,
            this.colCLSalePrice,
            this.colCLSaleState,
            this.colCLSaleUserId,
            this.colCLSaleUser,
            this.colCLSaleDate,
            this.colPayment});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvCHConsumption.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvCHConsumption.Location = new System.Drawing.Point(0, 99);
            this.dgvCHConsumption.Name = "dgvCHConsumption";
            this.dgvCHConsumption.RowHeadersVisible = false;
            this.dgvCHConsumption.RowTemplate.Height = 23;
            this.dgvCHConsumption.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvCHConsumption.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCHConsumption.Size = new System.Drawing.Size(803, 466);
            this.dgvCHConsumption.TabIndex = 11;
            this.dgvCHConsumption.DataSourceChanged += new System.EventHandler(this.dgvCHConsumption_DataSourceChanged);
            this.dgvCHConsumption.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCHConsumption_CellClick);
            // 
            // colCLCheck
            // 
            this.colCLCheck.HeaderText = "";
            this.colCLCheck.Name = "colCLCheck";
            this.colCLCheck.Visible = false;
            // 
            // colState
            // 
            this.colState.DataPropertyName = "State";
            this.colState.HeaderText = "Column1";
            this.colState.Name = "colState";
            this.colState.Visible = false;
            // 
            // colCLOperat
            // 
            this.colCLOperat.HeaderText = "操作";
            this.colCLOperat.Name = "colCLOperat";
            this.colCLOperat.Text = "编辑";
            this.colCLOperat.UseColumnTextForButtonValue = true;
            this.colCLOperat.Width = 60;
            // 
            // colCLSaleId
            // 
            this.colCLSaleId.DataPropertyName = "Id";
            this.colCLSaleId.HeaderText = "消费单Id";
            this.colCLSaleId.Name = "colCLSaleId";
            this.colCLSaleId.ReadOnly = true;
            this.colCLSaleId.Visible = false;
            // 
            // colCLSaleCode
            // 
            this.colCLSaleCode.DataPropertyName = "Code";
            this.colCLSaleCode.HeaderText = "消费单编号";
            this.colCLSaleCode.Name = "colCLSaleCode";
            this.colCLSaleCode.ReadOnly = true;
            this.colCLSaleCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCLSaleCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colCLSaleCode.Visible = false;
            this.colCLSaleCode.Width = 130;
            // 
            // colCLSaleCarCode
            // 
            this.colCLSaleCarCode.DataPropertyName = "CarCode";
            this.colCLSaleCarCode.HeaderText = "消费车辆";
            this.colCLSaleCarCode.Name = "colCLSaleCarCode";
            this.colCLSaleCarCode.ReadOnly = true;
            this.colCLSaleCarCode.Width = 130;
            // 
            // colCLCustomerId
            // 
            this.colCLCustomerId.DataPropertyName = "CustomerId";
            this.colCLCustomerId.HeaderText = "客户Id";
            this.colCLCustomerId.Name = "colCLCustomerId";
            this.colCLCustomerId.ReadOnly = true;
            this.colCLCustomerId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCLCustomerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCLCustomerId.Visible = false;
            // 
            // colCLCustomerName
            // 
            this.colCLCustomerName.DataPropertyName = "CustomerName";
            this.colCLCustomerName.HeaderText = "客户名称";
            this.colCLCustomerName.Name = "colCLCustomerName";
            this.colCLCustomerName.ReadOnly = true;
            this.colCLCustomerName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCLCustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCLCustomerName.Width = 110;
            // 
            // colCLCustomerMobile
            // 
            this.colCLCustomerMobile.DataPropertyName = "Mobile";
            this.colCLCustomerMobile.HeaderText = "客户电话";
            this.colCLCustomerMobile.Name = "colCLCustomerMobile";
            this.colCLCustomerMobile.ReadOnly = true;
            this.colCLCustomerMobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCLCustomerMobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCLCustomerMobile.Width = 110;
            // 
            // colCLSaleCarId
            // 
            this.colCLSaleCarId.DataPropertyName = "CarId";
            this.colCLSaleCarId.HeaderText = "消费车Id";
            this.colCLSaleCarId.Name = "colCLSaleCarId";
            this.colCLSaleCarId.ReadOnly = true;
            this.colCLSaleCarId.Visible = false;
            // 
            // colCLSaleTal
            // 
            this.colCLSaleTal.DataPropertyName = "Total";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.colCLSaleTal.DefaultCellStyle = dataGridViewCellStyle3;
            this.colCLSaleTal.HeaderText = "总价";
            this.colCLSaleTal.Name = "colCLSaleTal";
            this.colCLSaleTal.ReadOnly = true;
            this.colCLSaleTal.Width = 90;
            // 
            // colCLSalePrice
            // 
            this.colCLSalePrice.DataPropertyName = "Price";
            this.colCLSalePrice.HeaderText = "实付";
            this.colCLSalePrice.Name = "colCLSalePrice";
            this.colCLSalePrice.ReadOnly = true;
            this.colCLSalePrice.Width = 90;
            // 
            // colCLSaleState
            // 
            this.colCLSaleState.DataPropertyName = "CusConIsPay";
            this.colCLSaleState.HeaderText = "是否付款";
            this.colCLSaleState.Name = "colCLSaleState";
            this.colCLSaleState.ReadOnly = true;
            this.colCLSaleState.Visible = false;
            this.colCLSaleState.Width = 90;
            // 
            // colCLSaleUserId
            // 
            this.colCLSaleUserId.DataPropertyName = "UserId";
            this.colCLSaleUserId.HeaderText = "操作人Id";
            this.colCLSaleUserId.Name = "colCLSaleUserId";
            this.colCLSaleUserId.ReadOnly = true;
            this.colCLSaleUserId.Visible = false;
            // 
            // colCLSaleUser
            // 
            this.colCLSaleUser.DataPropertyName = "UserName";
            this.colCLSaleUser.HeaderText = "操作人";
            this.colCLSaleUser.Name = "colCLSaleUser";
            this.colCLSaleUser.ReadOnly = true;
            this.colCLSaleUser.Visible = false;
            // 
            // colCLSaleDate
            // 
            this.colCLSaleDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colCLSaleDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCLSaleDate.HeaderText = "消费时间";
            this.colCLSaleDate.Name = "colCLSaleDate";
            this.colCLSaleDate.ReadOnly = true;
            this.colCLSaleDate.Width = 120;
            // 
            // colPayment
            // 
            this.colPayment.DataPropertyName = "Payment";
            this.colPayment.HeaderText = "付款方式";
            this.colPayment.Name = "colPayment";
            this.colPayment.ReadOnly = true;
            this.colPayment.Width = 2500;
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(10, 37);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(77, 12);
            this.label235.TabIndex = 0;
            this.label235.Text = "显示记录数：";
            // 
            // lbl
            // 
            this.lbl.AutoSize = true;
            this.lbl.Location = new System.Drawing.Point(381, 37);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(65, 12);
            this.lbl.TabIndex = 0;
            this.lbl.Text = "客户名称：";
            // 
            // lblCHConsumptionPageCount
            // 
            this.lblCHConsumptionPageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCHConsumptionPageCount.AutoSize = true;
            this.lblCHConsumptionPageCount.Location = new System.Drawing.Point(305, 576);
            this.lblCHConsumptionPageCount.Name = "lblCHConsumptionPageCount";
            this.lblCHConsumptionPageCount.Size = new System.Drawing.Size(65, 12);
            this.lblCHConsumptionPageCount.TabIndex = 0;
            this.lblCHConsumptionPageCount.Text = "一共：1 页";
            // 
            // lblCHConsumptionRowCount
            // 
            this.lblCHConsumptionRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCHConsumptionRowCount.AutoSize = true;
            this.lblCHConsumptionRowCount.Location = new System.Drawing.Point(393, 576);
            this.lblCHConsumptionRowCount.Name = "lblCHConsumptionRowCount";
            this.lblCHConsumptionRowCount.Size = new System.Drawing.Size(65, 12);
            this.lblCHConsumptionRowCount.TabIndex = 0;
            this.lblCHConsumptionRowCount.Text = "一共：0 条";
            // 
            // lblCHConsumptionPageId
            // 
            this.lblCHConsumptionPageId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCHConsumptionPageId.AutoSize = true;
            this.lblCHConsumptionPageId.Location = new System.Drawing.Point(481, 576);
            this.lblCHConsumptionPageId.Name = "lblCHConsumptionPageId";
            this.lblCHConsumptionPageId.Size = new System.Drawing.Size(101, 12);
            this.lblCHConsumptionPageId.TabIndex = 0;
            this.lblCHConsumptionPageId.Text = "当前显示第：1 页";
            // 
            // label234
            // 
            this.label234.AutoSize = true;
            this.label234.Location = new System.Drawing.Point(217, 37);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(53, 12);
            this.label234.TabIndex = 0;
            this.label234.Text = "车牌号：";
            // 
            // label233
            // 
            this.label233.AutoSize = true;
            this.label233.Location = new System.Drawing.Point(264, 68);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(65, 12);
            this.label233.TabIndex = 0;
            this.label233.Text = "消费时间：";
            // 
            // label232
            // 
            this.label232.AutoSize = true;
            this.label232.Location = new System.Drawing.Point(556, 37);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(65, 12);
            this.label232.TabIndex = 0;
            this.label232.Text = "包含服务：";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(425, 68);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(11, 12);
            this.label231.TabIndex = 0;
            this.label231.Text = "-";
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(10, 68);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(77, 12);
            this.label230.TabIndex = 0;
            this.label230.Text = "消费单状态：";
            // 
            // txtCHCustomerName
            // 
            this.txtCHCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCHCustomerName.Location = new System.Drawing.Point(440, 33);
            this.txtCHCustomerName.MaxLength = 10;
            this.txtCHCustomerName.Name = "txtCHCustomerName";
            this.txtCHCustomerName.Size = new System.Drawing.Size(100, 21);
            this.txtCHCustomerName.TabIndex = 2;
            // 
            // txtCHCarCode
            // 
            this.txtCHCarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCHCarCode.Location = new System.Drawing.Point(265, 33);
            this.txtCHCarCode.MaxLength = 10;
            this.txtCHCarCode.Name = "txtCHCarCode";
            this.txtCHCarCode.Size = new System.Drawing.Size(100, 21);
            this.txtCHCarCode.TabIndex = 4;
            // 
            // btnCHConsumptionSelect
            // 
            this.btnCHConsumptionSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnCHConsumptionSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCHConsumptionSelect.BackgroundImage")));
            this.btnCHConsumptionSelect.FlatAppearance.BorderSize = 0;
            this.btnCHConsumptionSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCHConsumptionSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnCHConsumptionSelect.Location = new System.Drawing.Point(556, 62);
            this.btnCHConsumptionSelect.Name = "btnCHConsumptionSelect";
            this.btnCHConsumptionSelect.Size = new System.Drawing.Size(75, 23);
            this.btnCHConsumptionSelect.TabIndex = 10;
            this.btnCHConsumptionSelect.Text = "查询";
            this.btnCHConsumptionSelect.UseVisualStyleBackColor = false;
            this.btnCHConsumptionSelect.Click += new System.EventHandler(this.btnCHConsumptionSelect_Click);
            // 
            // btnSalesReport
            // 
            this.btnSalesReport.BackColor = System.Drawing.Color.Transparent;
            this.btnSalesReport.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalesReport.BackgroundImage")));
            this.btnSalesReport.FlatAppearance.BorderSize = 0;
            this.btnSalesReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSalesReport.Location = new System.Drawing.Point(640, 62);
            this.btnSalesReport.Name = "btnSalesReport";
            this.btnSalesReport.Size = new System.Drawing.Size(75, 23);
            this.btnSalesReport.TabIndex = 10;
            this.btnSalesReport.Text = "消费导出";
            this.btnSalesReport.UseVisualStyleBackColor = false;
            this.btnSalesReport.Click += new System.EventHandler(this.btnSalesReport_Click);
            // 
            // dtpCHBDate
            // 
            this.dtpCHBDate.Location = new System.Drawing.Point(324, 64);
            this.dtpCHBDate.Name = "dtpCHBDate";
            this.dtpCHBDate.Size = new System.Drawing.Size(100, 21);
            this.dtpCHBDate.TabIndex = 8;
            // 
            // dtpCHEDate
            // 
            this.dtpCHEDate.Location = new System.Drawing.Point(438, 64);
            this.dtpCHEDate.Name = "dtpCHEDate";
            this.dtpCHEDate.Size = new System.Drawing.Size(100, 21);
            this.dtpCHEDate.TabIndex = 9;
            // 
            // cboCHPageSize
            // 
            this.cboCHPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCHPageSize.FormattingEnabled = true;
            this.cboCHPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboCHPageSize.Location = new System.Drawing.Point(81, 33);
            this.cboCHPageSize.Name = "cboCHPageSize";
            this.cboCHPageSize.Size = new System.Drawing.Size(100, 20);
            this.cboCHPageSize.TabIndex = 1;
            // 
            // cboCHServer
            // 
            this.cboCHServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCHServer.FormattingEnabled = true;
            this.cboCHServer.Location = new System.Drawing.Point(615, 33);
            this.cboCHServer.Name = "cboCHServer";
            this.cboCHServer.Size = new System.Drawing.Size(100, 20);
            this.cboCHServer.TabIndex = 3;
            // 
            // lblLogMessage
            // 
            this.lblLogMessage.AutoSize = true;
            this.lblLogMessage.Location = new System.Drawing.Point(304, 104);
            this.lblLogMessage.Name = "lblLogMessage";
            this.lblLogMessage.Size = new System.Drawing.Size(0, 12);
            this.lblLogMessage.TabIndex = 13;
            this.lblLogMessage.Visible = false;
            // 
            // btnCHR
            // 
            this.btnCHR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCHR.BackColor = System.Drawing.Color.Transparent;
            this.btnCHR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCHR.BackgroundImage")));
            this.btnCHR.FlatAppearance.BorderSize = 0;
            this.btnCHR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCHR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnCHR.Location = new System.Drawing.Point(619, 571);
            this.btnCHR.Name = "btnCHR";
            this.btnCHR.Size = new System.Drawing.Size(75, 23);
            this.btnCHR.TabIndex = 11;
            this.btnCHR.Text = "上一页";
            this.btnCHR.UseVisualStyleBackColor = false;
            this.btnCHR.Click += new System.EventHandler(this.btnCHR_Click);
            // 
            // btnCHF
            // 
            this.btnCHF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCHF.BackColor = System.Drawing.Color.Transparent;
            this.btnCHF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCHF.BackgroundImage")));
            this.btnCHF.FlatAppearance.BorderSize = 0;
            this.btnCHF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCHF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnCHF.Location = new System.Drawing.Point(700, 571);
            this.btnCHF.Name = "btnCHF";
            this.btnCHF.Size = new System.Drawing.Size(75, 23);
            this.btnCHF.TabIndex = 12;
            this.btnCHF.Text = "下一页";
            this.btnCHF.UseVisualStyleBackColor = false;
            this.btnCHF.Click += new System.EventHandler(this.btnCHF_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radCHStateNo);
            this.panel2.Controls.Add(this.radCHStateAll);
            this.panel2.Controls.Add(this.radCHStateYes);
            this.panel2.Location = new System.Drawing.Point(79, 57);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(171, 36);
            this.panel2.TabIndex = 14;
            // 
            // radCHStateNo
            // 
            this.radCHStateNo.AutoSize = true;
            this.radCHStateNo.Location = new System.Drawing.Point(114, 10);
            this.radCHStateNo.Name = "radCHStateNo";
            this.radCHStateNo.Size = new System.Drawing.Size(59, 16);
            this.radCHStateNo.TabIndex = 7;
            this.radCHStateNo.Text = "未付费";
            this.radCHStateNo.UseVisualStyleBackColor = true;
            // 
            // radCHStateAll
            // 
            this.radCHStateAll.AutoSize = true;
            this.radCHStateAll.Checked = true;
            this.radCHStateAll.Location = new System.Drawing.Point(3, 10);
            this.radCHStateAll.Name = "radCHStateAll";
            this.radCHStateAll.Size = new System.Drawing.Size(47, 16);
            this.radCHStateAll.TabIndex = 5;
            this.radCHStateAll.TabStop = true;
            this.radCHStateAll.Text = "所有";
            this.radCHStateAll.UseVisualStyleBackColor = true;
            // 
            // radCHStateYes
            // 
            this.radCHStateYes.AutoSize = true;
            this.radCHStateYes.Location = new System.Drawing.Point(52, 10);
            this.radCHStateYes.Name = "radCHStateYes";
            this.radCHStateYes.Size = new System.Drawing.Size(59, 16);
            this.radCHStateYes.TabIndex = 6;
            this.radCHStateYes.Text = "已付费";
            this.radCHStateYes.UseVisualStyleBackColor = true;
            // 
            // pnlConsumptionLog
            // 
            this.pnlConsumptionLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlConsumptionLog.Controls.Add(this.btnBark);
            this.pnlConsumptionLog.Controls.Add(this.label1);
            this.pnlConsumptionLog.Controls.Add(this.btnCHF);
            this.pnlConsumptionLog.Controls.Add(this.lblLogMessage);
            this.pnlConsumptionLog.Controls.Add(this.cboCHServer);
            this.pnlConsumptionLog.Controls.Add(this.panel2);
            this.pnlConsumptionLog.Controls.Add(this.txtCHCustomerName);
            this.pnlConsumptionLog.Controls.Add(this.label230);
            this.pnlConsumptionLog.Controls.Add(this.txtCHCarCode);
            this.pnlConsumptionLog.Controls.Add(this.btnCHConsumptionSelect);
            this.pnlConsumptionLog.Controls.Add(this.label232);
            this.pnlConsumptionLog.Controls.Add(this.btnSalesReport);
            this.pnlConsumptionLog.Controls.Add(this.cboCHPageSize);
            this.pnlConsumptionLog.Controls.Add(this.dtpCHBDate);
            this.pnlConsumptionLog.Controls.Add(this.dtpCHEDate);
            this.pnlConsumptionLog.Controls.Add(this.label234);
            this.pnlConsumptionLog.Controls.Add(this.dgvCHConsumption);
            this.pnlConsumptionLog.Controls.Add(this.btnCHR);
            this.pnlConsumptionLog.Controls.Add(this.lblCHConsumptionPageCount);
            this.pnlConsumptionLog.Controls.Add(this.lblCHConsumptionRowCount);
            this.pnlConsumptionLog.Controls.Add(this.lblCHConsumptionPageId);
            this.pnlConsumptionLog.Controls.Add(this.label235);
            this.pnlConsumptionLog.Controls.Add(this.lbl);
            this.pnlConsumptionLog.Controls.Add(this.label231);
            this.pnlConsumptionLog.Controls.Add(this.label233);
            this.pnlConsumptionLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConsumptionLog.Location = new System.Drawing.Point(0, 0);
            this.pnlConsumptionLog.Margin = new System.Windows.Forms.Padding(0);
            this.pnlConsumptionLog.Name = "pnlConsumptionLog";
            this.pnlConsumptionLog.Size = new System.Drawing.Size(803, 604);
            this.pnlConsumptionLog.TabIndex = 15;
            this.pnlConsumptionLog.Visible = false;
            // 
            // btnBark
            // 
            this.btnBark.BackColor = System.Drawing.Color.Transparent;
            this.btnBark.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBark.BackgroundImage")));
            this.btnBark.FlatAppearance.BorderSize = 0;
            this.btnBark.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBark.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnBark.Location = new System.Drawing.Point(721, 62);
            this.btnBark.Name = "btnBark";
            this.btnBark.Size = new System.Drawing.Size(75, 23);
            this.btnBark.TabIndex = 16;
            this.btnBark.Text = "返回";
            this.btnBark.UseVisualStyleBackColor = false;
            this.btnBark.Visible = false;
            this.btnBark.Click += new System.EventHandler(this.btnBark_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 15;
            this.label1.Text = "消费记录管理";
            // 
            // ConsumptionLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 604);
            this.Controls.Add(this.pnlConsumptionLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConsumptionLogForm";
            this.Text = "ConsumptionLogForm";
            this.Load += new System.EventHandler(this.ConsumptionLogForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCHConsumption)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlConsumptionLog.ResumeLayout(false);
            this.pnlConsumptionLog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvCHConsumption;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.Label lbl;
        private System.Windows.Forms.Label lblCHConsumptionPageCount;
        private System.Windows.Forms.Label lblCHConsumptionRowCount;
        private System.Windows.Forms.Label lblCHConsumptionPageId;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox txtCHCustomerName;
        private System.Windows.Forms.TextBox txtCHCarCode;
        private System.Windows.Forms.Button btnCHConsumptionSelect;
        private System.Windows.Forms.Button btnSalesReport;
        private System.Windows.Forms.DateTimePicker dtpCHBDate;
        private System.Windows.Forms.DateTimePicker dtpCHEDate;
        private System.Windows.Forms.ComboBox cboCHPageSize;
        private System.Windows.Forms.ComboBox cboCHServer;
        private System.Windows.Forms.Label lblLogMessage;
        private System.Windows.Forms.Button btnCHR;
        private System.Windows.Forms.Button btnCHF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radCHStateNo;
        private System.Windows.Forms.RadioButton radCHStateAll;
        private System.Windows.Forms.RadioButton radCHStateYes;
        private System.Windows.Forms.Panel pnlConsumptionLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCLCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colState;
        private System.Windows.Forms.DataGridViewButtonColumn colCLOperat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleId;
        private System.Windows.Forms.DataGridViewLinkColumn colCLSaleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleCarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLCustomerMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleCarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCLSaleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayment;
        public System.Windows.Forms.Button btnBark;

    }
}
