namespace AlmeRio.ShopForm
{
    partial class ScheduleConsumptionForm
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScheduleConsumptionForm));
            this.label245 = new System.Windows.Forms.Label();
            this.label246 = new System.Windows.Forms.Label();
            this.label243 = new System.Windows.Forms.Label();
            this.txtScheduleCarCode = new System.Windows.Forms.TextBox();
            this.txtScheduleCustomerName = new System.Windows.Forms.TextBox();
            this.dgvSchedule = new System.Windows.Forms.DataGridView();
            this.colSCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSOperat = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colSId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCode = new System.Windows.Forms.DataGridViewLinkColumn();
            this.colSCustomerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCustomerMobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCarId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSUserId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSCreateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colsPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label248 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.dtpScheduleBTime = new System.Windows.Forms.DateTimePicker();
            this.dtpScheduleETime = new System.Windows.Forms.DateTimePicker();
            this.cboSchedulePageSize = new System.Windows.Forms.ComboBox();
            this.label244 = new System.Windows.Forms.Label();
            this.cboScheduleServer = new System.Windows.Forms.ComboBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.label360 = new System.Windows.Forms.Label();
            this.btnScheduleAdd = new System.Windows.Forms.Button();
            this.label249 = new System.Windows.Forms.Label();
            this.label361 = new System.Windows.Forms.Label();
            this.lstSOldCarCode = new ListText.ListText();
            this.lblSchedulePageCount = new System.Windows.Forms.Label();
            this.lblScheduleRowCount = new System.Windows.Forms.Label();
            this.lblSchedulePageId = new System.Windows.Forms.Label();
            this.pnlScheduleConsumption = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnScheduleSelect = new System.Windows.Forms.Button();
            this.btnScheduleR = new System.Windows.Forms.Button();
            this.btnScheduleF = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).BeginInit();
            this.panel25.SuspendLayout();
            this.pnlScheduleConsumption.SuspendLayout();
            this.SuspendLayout();
            // 
            // label245
            // 
            this.label245.AutoSize = true;
            this.label245.Location = new System.Drawing.Point(165, 81);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(53, 12);
            this.label245.TabIndex = 15;
            this.label245.Text = "车牌号：";
            // 
            // label246
            // 
            this.label246.AutoSize = true;
            this.label246.Location = new System.Drawing.Point(37, 109);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(65, 12);
            this.label246.TabIndex = 16;
            this.label246.Text = "预约时间：";
            // 
            // label243
            // 
            this.label243.AutoSize = true;
            this.label243.Location = new System.Drawing.Point(25, 81);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(77, 12);
            this.label243.TabIndex = 14;
            this.label243.Text = "显示记录数：";
            // 
            // txtScheduleCarCode
            // 
            this.txtScheduleCarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScheduleCarCode.Location = new System.Drawing.Point(216, 77);
            this.txtScheduleCarCode.Name = "txtScheduleCarCode";
            this.txtScheduleCarCode.Size = new System.Drawing.Size(100, 21);
            this.txtScheduleCarCode.TabIndex = 5;
            // 
            // txtScheduleCustomerName
            // 
            this.txtScheduleCustomerName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtScheduleCustomerName.Location = new System.Drawing.Point(397, 77);
            this.txtScheduleCustomerName.Name = "txtScheduleCustomerName";
            this.txtScheduleCustomerName.Size = new System.Drawing.Size(100, 21);
            this.txtScheduleCustomerName.TabIndex = 4;
            // 
            // dgvSchedule
            // 
            this.dgvSchedule.AllowUserToAddRows = false;
            this.dgvSchedule.AllowUserToDeleteRows = false;
            this.dgvSchedule.AllowUserToResizeColumns = false;
            this.dgvSchedule.AllowUserToResizeRows = false;
            this.dgvSchedule.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSchedule.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSchedule.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSchedule.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSchedule.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSchedule.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchedule.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSCheck,
            this.colSOperat,
            this.colSId,
            this.colSCarCode,
            this.colSCode,
            this.colSCustomerId,
            this.colSCustomerName,
            this.colSCustomerMobile,
            this.colSCarId,
            this.colSTotal,
            this.colSPrice,
            this.colSState,
            this.colSUserId,
            this.colSUserName,
            this.colSCreateDate,
            this.colsPayment});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSchedule.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSchedule.Location = new System.Drawing.Point(0, 137);
            this.dgvSchedule.Name = "dgvSchedule";
            this.dgvSchedule.RowHeadersVisible = false;
            this.dgvSchedule.RowTemplate.Height = 23;
            this.dgvSchedule.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvSchedule.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchedule.Size = new System.Drawing.Size(803, 428);
            this.dgvSchedule.TabIndex = 11;
            this.dgvSchedule.DataSourceChanged += new System.EventHandler(this.dgvSchedule_DataSourceChanged);
            this.dgvSchedule.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchedule_CellClick);
            // 
            // colSCheck
            // 
            this.colSCheck.HeaderText = "";
            this.colSCheck.Name = "colSCheck";
            this.colSCheck.Visible = false;
            this.colSCheck.Width = 50;
            // 
            // colSOperat
            // 
            this.colSOperat.HeaderText = "操作";
            this.colSOperat.Name = "colSOperat";
            this.colSOperat.Text = "编辑";
            this.colSOperat.UseColumnTextForButtonValue = true;
            this.colSOperat.Width = 60;
            // 
            // colSId
            // 
            this.colSId.DataPropertyName = "Id";
            this.colSId.HeaderText = "消费单Id";
            this.colSId.Name = "colSId";
            this.colSId.ReadOnly = true;
            this.colSId.Visible = false;
            // 
            // colSCarCode
            // 
            this.colSCarCode.DataPropertyName = "CarCode";
            this.colSCarCode.HeaderText = "车牌号码";
            this.colSCarCode.Name = "colSCarCode";
            this.colSCarCode.ReadOnly = true;
            // 
            // colSCode
            // 
            this.colSCode.DataPropertyName = "Code";
            this.colSCode.HeaderText = "预约单编号";
            this.colSCode.Name = "colSCode";
            this.colSCode.ReadOnly = true;
            this.colSCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colSCode.Visible = false;
            this.colSCode.Width = 140;
            // 
            // colSCustomerId
            // 
            this.colSCustomerId.DataPropertyName = "CustomerId";
            this.colSCustomerId.HeaderText = "客户Id";
            this.colSCustomerId.Name = "colSCustomerId";
            this.colSCustomerId.ReadOnly = true;
            this.colSCustomerId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSCustomerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSCustomerId.Visible = false;
            // 
            // colSCustomerName
            // 
            this.colSCustomerName.DataPropertyName = "CustomerName";
            this.colSCustomerName.HeaderText = "客户名称";
            this.colSCustomerName.Name = "colSCustomerName";
            this.colSCustomerName.ReadOnly = true;
            this.colSCustomerName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSCustomerName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSCustomerName.Width = 130;
            // 
            // colSCustomerMobile
            // 
            this.colSCustomerMobile.DataPropertyName = "Mobile";
            this.colSCustomerMobile.HeaderText = "客户电话";
            this.colSCustomerMobile.Name = "colSCustomerMobile";
            this.colSCustomerMobile.ReadOnly = true;
            this.colSCustomerMobile.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colSCustomerMobile.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSCustomerMobile.Width = 130;
            // 
            // colSCarId
            // 
            this.colSCarId.DataPropertyName = "CarId";
            this.colSCarId.HeaderText = "消费车Id";
            this.colSCarId.Name = "colSCarId";
            this.colSCarId.ReadOnly = true;
            this.colSCarId.Visible = false;
            // 
            // colSTotal
            // 
            this.colSTotal.DataPropertyName = "Total";
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.colSTotal.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSTotal.HeaderText = "总价";
            this.colSTotal.Name = "colSTotal";
            this.colSTotal.ReadOnly = true;
            // 
            // colSPrice
            // 
            this.colSPrice.DataPropertyName = "Price";
            this.colSPrice.HeaderText = "实付";
            this.colSPrice.Name = "colSPrice";
            this.colSPrice.ReadOnly = true;
            // 
            // colSState
            // 
            this.colSState.DataPropertyName = "CusConIsPay";
            this.colSState.HeaderText = "付款状态";
            this.colSState.Name = "colSState";
            this.colSState.ReadOnly = true;
            this.colSState.Visible = false;
            this.colSState.Width = 80;
            // 
            // colSUserId
            // 
            this.colSUserId.DataPropertyName = "UserId";
            this.colSUserId.HeaderText = "操作人Id";
            this.colSUserId.Name = "colSUserId";
            this.colSUserId.ReadOnly = true;
            this.colSUserId.Visible = false;
            // 
            // colSUserName
            // 
            this.colSUserName.DataPropertyName = "UserName";
            this.colSUserName.HeaderText = "操作人";
            this.colSUserName.Name = "colSUserName";
            this.colSUserName.ReadOnly = true;
            this.colSUserName.Visible = false;
            this.colSUserName.Width = 75;
            // 
            // colSCreateDate
            // 
            this.colSCreateDate.DataPropertyName = "CreateDate";
            dataGridViewCellStyle4.Format = "d";
            dataGridViewCellStyle4.NullValue = null;
            this.colSCreateDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.colSCreateDate.HeaderText = "预约时间";
            this.colSCreateDate.Name = "colSCreateDate";
            this.colSCreateDate.ReadOnly = true;
            this.colSCreateDate.Width = 110;
            // 
            // colsPayment
            // 
            this.colsPayment.DataPropertyName = "Payment";
            this.colsPayment.HeaderText = "支付方式";
            this.colsPayment.Name = "colsPayment";
            this.colsPayment.ReadOnly = true;
            this.colsPayment.Width = 2500;
            // 
            // label248
            // 
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(203, 109);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(11, 12);
            this.label248.TabIndex = 18;
            this.label248.Text = "-";
            // 
            // label247
            // 
            this.label247.AutoSize = true;
            this.label247.Location = new System.Drawing.Point(331, 109);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(65, 12);
            this.label247.TabIndex = 17;
            this.label247.Text = "包含服务：";
            // 
            // dtpScheduleBTime
            // 
            this.dtpScheduleBTime.Location = new System.Drawing.Point(100, 105);
            this.dtpScheduleBTime.Name = "dtpScheduleBTime";
            this.dtpScheduleBTime.Size = new System.Drawing.Size(100, 21);
            this.dtpScheduleBTime.TabIndex = 6;
            // 
            // dtpScheduleETime
            // 
            this.dtpScheduleETime.Location = new System.Drawing.Point(216, 105);
            this.dtpScheduleETime.Name = "dtpScheduleETime";
            this.dtpScheduleETime.Size = new System.Drawing.Size(100, 21);
            this.dtpScheduleETime.TabIndex = 7;
            // 
            // cboSchedulePageSize
            // 
            this.cboSchedulePageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSchedulePageSize.FormattingEnabled = true;
            this.cboSchedulePageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboSchedulePageSize.Location = new System.Drawing.Point(100, 77);
            this.cboSchedulePageSize.Name = "cboSchedulePageSize";
            this.cboSchedulePageSize.Size = new System.Drawing.Size(54, 20);
            this.cboSchedulePageSize.TabIndex = 3;
            // 
            // label244
            // 
            this.label244.AutoSize = true;
            this.label244.Location = new System.Drawing.Point(331, 81);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(65, 12);
            this.label244.TabIndex = 19;
            this.label244.Text = "客户名称：";
            // 
            // cboScheduleServer
            // 
            this.cboScheduleServer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboScheduleServer.FormattingEnabled = true;
            this.cboScheduleServer.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboScheduleServer.Location = new System.Drawing.Point(397, 105);
            this.cboScheduleServer.Name = "cboScheduleServer";
            this.cboScheduleServer.Size = new System.Drawing.Size(100, 20);
            this.cboScheduleServer.TabIndex = 8;
            // 
            // panel25
            // 
            this.panel25.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            this.panel25.Controls.Add(this.label360);
            this.panel25.Controls.Add(this.btnScheduleAdd);
            this.panel25.Controls.Add(this.label249);
            this.panel25.Controls.Add(this.label361);
            this.panel25.Location = new System.Drawing.Point(0, 29);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(803, 38);
            this.panel25.TabIndex = 99;
            // 
            // label360
            // 
            this.label360.AutoSize = true;
            this.label360.Location = new System.Drawing.Point(13, 12);
            this.label360.Name = "label360";
            this.label360.Size = new System.Drawing.Size(197, 12);
            this.label360.TabIndex = 19;
            this.label360.Text = "新建一个预约，请输入客户车牌号：";
            // 
            // btnScheduleAdd
            // 
            this.btnScheduleAdd.BackgroundImage = global::AlmeRio.ShopForm.Properties.Resources.标准按钮;
            this.btnScheduleAdd.FlatAppearance.BorderSize = 0;
            this.btnScheduleAdd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScheduleAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnScheduleAdd.Location = new System.Drawing.Point(397, 7);
            this.btnScheduleAdd.Name = "btnScheduleAdd";
            this.btnScheduleAdd.Size = new System.Drawing.Size(75, 23);
            this.btnScheduleAdd.TabIndex = 2;
            this.btnScheduleAdd.Text = "＋ 新增";
            this.btnScheduleAdd.UseVisualStyleBackColor = true;
            this.btnScheduleAdd.Click += new System.EventHandler(this.btnScheduleAdd_Click);
            // 
            // label249
            // 
            this.label249.AutoSize = true;
            this.label249.Location = new System.Drawing.Point(69, 12);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(0, 12);
            this.label249.TabIndex = 32;
            this.label249.Visible = false;
            // 
            // label361
            // 
            this.label361.AutoSize = true;
            this.label361.ForeColor = System.Drawing.Color.Red;
            this.label361.Location = new System.Drawing.Point(375, 12);
            this.label361.Name = "label361";
            this.label361.Size = new System.Drawing.Size(11, 12);
            this.label361.TabIndex = 19;
            this.label361.Text = "*";
            // 
            // lstSOldCarCode
            // 
            this.lstSOldCarCode.BackColor = System.Drawing.Color.Transparent;
            this.lstSOldCarCode.BindText = null;
            this.lstSOldCarCode.BindValue = null;
            this.lstSOldCarCode.DataSource = null;
            this.lstSOldCarCode.Jm = "";
            this.lstSOldCarCode.Location = new System.Drawing.Point(209, 37);
            this.lstSOldCarCode.MaxLength = 32767;
            this.lstSOldCarCode.Name = "lstSOldCarCode";
            this.lstSOldCarCode.ShowText = "";
            this.lstSOldCarCode.Size = new System.Drawing.Size(166, 21);
            this.lstSOldCarCode.TabIndex = 1;
            this.lstSOldCarCode.TextValue = "";
            this.lstSOldCarCode.Value = "";
            this.lstSOldCarCode.TextValueChange += new ListText.ListText.UserHandler(this.lstSOldCarCode_TextValueChange);
            // 
            // lblSchedulePageCount
            // 
            this.lblSchedulePageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchedulePageCount.AutoSize = true;
            this.lblSchedulePageCount.Location = new System.Drawing.Point(313, 577);
            this.lblSchedulePageCount.Name = "lblSchedulePageCount";
            this.lblSchedulePageCount.Size = new System.Drawing.Size(71, 12);
            this.lblSchedulePageCount.TabIndex = 100;
            this.lblSchedulePageCount.Text = "一共： 1 页";
            // 
            // lblScheduleRowCount
            // 
            this.lblScheduleRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScheduleRowCount.AutoSize = true;
            this.lblScheduleRowCount.Location = new System.Drawing.Point(411, 577);
            this.lblScheduleRowCount.Name = "lblScheduleRowCount";
            this.lblScheduleRowCount.Size = new System.Drawing.Size(77, 12);
            this.lblScheduleRowCount.TabIndex = 100;
            this.lblScheduleRowCount.Text = "一共： 0  行";
            // 
            // lblSchedulePageId
            // 
            this.lblSchedulePageId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSchedulePageId.AutoSize = true;
            this.lblSchedulePageId.Location = new System.Drawing.Point(509, 577);
            this.lblSchedulePageId.Name = "lblSchedulePageId";
            this.lblSchedulePageId.Size = new System.Drawing.Size(107, 12);
            this.lblSchedulePageId.TabIndex = 100;
            this.lblSchedulePageId.Text = "当前显示第： 1 页";
            // 
            // pnlScheduleConsumption
            // 
            this.pnlScheduleConsumption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlScheduleConsumption.Controls.Add(this.label1);
            this.pnlScheduleConsumption.Controls.Add(this.lstSOldCarCode);
            this.pnlScheduleConsumption.Controls.Add(this.panel25);
            this.pnlScheduleConsumption.Controls.Add(this.dtpScheduleBTime);
            this.pnlScheduleConsumption.Controls.Add(this.label247);
            this.pnlScheduleConsumption.Controls.Add(this.label248);
            this.pnlScheduleConsumption.Controls.Add(this.label244);
            this.pnlScheduleConsumption.Controls.Add(this.txtScheduleCarCode);
            this.pnlScheduleConsumption.Controls.Add(this.label246);
            this.pnlScheduleConsumption.Controls.Add(this.txtScheduleCustomerName);
            this.pnlScheduleConsumption.Controls.Add(this.dtpScheduleETime);
            this.pnlScheduleConsumption.Controls.Add(this.cboScheduleServer);
            this.pnlScheduleConsumption.Controls.Add(this.cboSchedulePageSize);
            this.pnlScheduleConsumption.Controls.Add(this.btnScheduleSelect);
            this.pnlScheduleConsumption.Controls.Add(this.btnScheduleR);
            this.pnlScheduleConsumption.Controls.Add(this.lblSchedulePageId);
            this.pnlScheduleConsumption.Controls.Add(this.lblScheduleRowCount);
            this.pnlScheduleConsumption.Controls.Add(this.lblSchedulePageCount);
            this.pnlScheduleConsumption.Controls.Add(this.dgvSchedule);
            this.pnlScheduleConsumption.Controls.Add(this.btnScheduleF);
            this.pnlScheduleConsumption.Controls.Add(this.label243);
            this.pnlScheduleConsumption.Controls.Add(this.label245);
            this.pnlScheduleConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScheduleConsumption.Location = new System.Drawing.Point(0, 0);
            this.pnlScheduleConsumption.Margin = new System.Windows.Forms.Padding(0);
            this.pnlScheduleConsumption.Name = "pnlScheduleConsumption";
            this.pnlScheduleConsumption.Size = new System.Drawing.Size(803, 604);
            this.pnlScheduleConsumption.TabIndex = 103;
            this.pnlScheduleConsumption.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 103;
            this.label1.Text = "会员预约管理";
            // 
            // btnScheduleSelect
            // 
            this.btnScheduleSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnScheduleSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScheduleSelect.BackgroundImage")));
            this.btnScheduleSelect.FlatAppearance.BorderSize = 0;
            this.btnScheduleSelect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScheduleSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnScheduleSelect.Location = new System.Drawing.Point(520, 104);
            this.btnScheduleSelect.Name = "btnScheduleSelect";
            this.btnScheduleSelect.Size = new System.Drawing.Size(75, 23);
            this.btnScheduleSelect.TabIndex = 9;
            this.btnScheduleSelect.Text = "查询";
            this.btnScheduleSelect.UseVisualStyleBackColor = false;
            this.btnScheduleSelect.Click += new System.EventHandler(this.btnScheduleSelect_Click);
            // 
            // btnScheduleR
            // 
            this.btnScheduleR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleR.BackColor = System.Drawing.Color.Transparent;
            this.btnScheduleR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScheduleR.BackgroundImage")));
            this.btnScheduleR.FlatAppearance.BorderSize = 0;
            this.btnScheduleR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScheduleR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnScheduleR.Location = new System.Drawing.Point(643, 572);
            this.btnScheduleR.Name = "btnScheduleR";
            this.btnScheduleR.Size = new System.Drawing.Size(75, 23);
            this.btnScheduleR.TabIndex = 101;
            this.btnScheduleR.Text = "上一页";
            this.btnScheduleR.UseVisualStyleBackColor = false;
            this.btnScheduleR.Click += new System.EventHandler(this.btnScheduleR_Click);
            // 
            // btnScheduleF
            // 
            this.btnScheduleF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScheduleF.BackColor = System.Drawing.Color.Transparent;
            this.btnScheduleF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnScheduleF.BackgroundImage")));
            this.btnScheduleF.FlatAppearance.BorderSize = 0;
            this.btnScheduleF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnScheduleF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnScheduleF.Location = new System.Drawing.Point(725, 572);
            this.btnScheduleF.Name = "btnScheduleF";
            this.btnScheduleF.Size = new System.Drawing.Size(75, 23);
            this.btnScheduleF.TabIndex = 102;
            this.btnScheduleF.Text = "下一页";
            this.btnScheduleF.UseVisualStyleBackColor = false;
            this.btnScheduleF.Click += new System.EventHandler(this.btnScheduleF_Click);
            // 
            // ScheduleConsumptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(803, 604);
            this.Controls.Add(this.pnlScheduleConsumption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ScheduleConsumptionForm";
            this.Text = "ScheduleConsumptionForm";
            this.Load += new System.EventHandler(this.ScheduleConsumptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchedule)).EndInit();
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.pnlScheduleConsumption.ResumeLayout(false);
            this.pnlScheduleConsumption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label245;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.Label label243;
        private System.Windows.Forms.TextBox txtScheduleCarCode;
        private System.Windows.Forms.TextBox txtScheduleCustomerName;
        private System.Windows.Forms.DataGridView dgvSchedule;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.Button btnScheduleSelect;
        private System.Windows.Forms.Label label247;
        private System.Windows.Forms.DateTimePicker dtpScheduleBTime;
        private System.Windows.Forms.DateTimePicker dtpScheduleETime;
        private System.Windows.Forms.ComboBox cboSchedulePageSize;
        private System.Windows.Forms.Label label244;
        private System.Windows.Forms.ComboBox cboScheduleServer;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Label label360;
        private System.Windows.Forms.Button btnScheduleAdd;
        private System.Windows.Forms.Label label249;
        private System.Windows.Forms.Label label361;
        private ListText.ListText lstSOldCarCode;
        private System.Windows.Forms.Label lblSchedulePageCount;
        private System.Windows.Forms.Label lblScheduleRowCount;
        private System.Windows.Forms.Label lblSchedulePageId;
        private System.Windows.Forms.Button btnScheduleR;
        private System.Windows.Forms.Button btnScheduleF;
        private System.Windows.Forms.Panel pnlScheduleConsumption;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSCheck;
        private System.Windows.Forms.DataGridViewButtonColumn colSOperat;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCarCode;
        private System.Windows.Forms.DataGridViewLinkColumn colSCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCustomerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCustomerMobile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCarId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSUserId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSUserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSCreateDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colsPayment;
    }
}
