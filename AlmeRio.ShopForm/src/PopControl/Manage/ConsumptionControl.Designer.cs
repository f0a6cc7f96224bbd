namespace AlmeRio.ShopForm.PopControl.Manage
{
    partial class ConsumptionControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlOCConsumption = new System.Windows.Forms.Panel();
            this.lblCustomerInfo = new System.Windows.Forms.Label();
            this.lblConsumptionLog = new System.Windows.Forms.Label();
            this.gboCustomerInfo = new System.Windows.Forms.GroupBox();
            this.lblOCName = new System.Windows.Forms.Label();
            this.lblOCCusType = new System.Windows.Forms.Label();
            this.lblOCTel = new System.Windows.Forms.Label();
            this.lblOCCarCode = new System.Windows.Forms.Label();
            this.lblOCAddress = new System.Windows.Forms.Label();
            this.lblOCMemberCode = new System.Windows.Forms.Label();
            this.lblOCMemberBal = new System.Windows.Forms.Label();
            this.gboConsumptionLog = new System.Windows.Forms.GroupBox();
            this.lblOCMTime = new System.Windows.Forms.Label();
            this.dtpOCMBTime = new System.Windows.Forms.DateTimePicker();
            this.lblOCMTo = new System.Windows.Forms.Label();
            this.dtpOCMETime = new System.Windows.Forms.DateTimePicker();
            this.lblOCServerPageSize = new System.Windows.Forms.Label();
            this.cboOCServerPageSize = new System.Windows.Forms.ComboBox();
            this.btnOCMSelect = new System.Windows.Forms.Button();
            this.lblOCConsumptionRecord = new System.Windows.Forms.Label();
            this.dgvOCConsumptionRecord = new System.Windows.Forms.DataGridView();
            this.lblOCRechargeRecord = new System.Windows.Forms.Label();
            this.dgvOCRechargeRecord = new System.Windows.Forms.DataGridView();
            this.lblOCServer = new System.Windows.Forms.Label();
            this.dgvOCSServerItem = new System.Windows.Forms.DataGridView();
            this.btnOCSAdd = new System.Windows.Forms.Button();
            this.lblOCProduct = new System.Windows.Forms.Label();
            this.dgvOCPProductClass = new System.Windows.Forms.DataGridView();
            this.dgvOCPProduct = new System.Windows.Forms.DataGridView();
            this.btnOCPSelect = new System.Windows.Forms.Button();
            this.btnOCPAdd = new System.Windows.Forms.Button();
            this.lblOCMeal = new System.Windows.Forms.Label();
            this.dgvOCMMeal = new System.Windows.Forms.DataGridView();
            this.btnOCMAdd = new System.Windows.Forms.Button();
            this.dgvOCOrderDetailForServer = new System.Windows.Forms.DataGridView();
            this.dgvOCOrderDetailForProduct = new System.Windows.Forms.DataGridView();
            this.dgvOCOrderDetailForMeal = new System.Windows.Forms.DataGridView();
            this.lblOCTotal = new System.Windows.Forms.Label();
            this.lblOCRatePrice = new System.Windows.Forms.Label();
            this.lblConsumptionCost = new System.Windows.Forms.Label();
            this.lblConsumptionDiscount = new System.Windows.Forms.Label();
            this.pnlConsumptionCost = new System.Windows.Forms.Panel();
            this.lblOCCost = new System.Windows.Forms.Label();
            this.txtOCCost = new System.Windows.Forms.TextBox();
            this.lblOCPayment = new System.Windows.Forms.Label();
            this.cboOCPayment = new System.Windows.Forms.ComboBox();
            this.chkOCMemberPay = new System.Windows.Forms.CheckBox();
            this.pnlConsumptionDiscount = new System.Windows.Forms.Panel();
            this.lblOCProDiscount = new System.Windows.Forms.Label();
            this.txtOCProDiscount = new System.Windows.Forms.TextBox();
            this.lblOCSerDiscount = new System.Windows.Forms.Label();
            this.txtOCSerDiscount = new System.Windows.Forms.TextBox();
            this.btnOCSave = new System.Windows.Forms.Button();
            this.btnOCPay = new System.Windows.Forms.Button();
            this.btnOCPrint = new System.Windows.Forms.Button();
            this.btnOCClose = new System.Windows.Forms.Button();
            this.colOCRCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRCarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRRDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRRValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRRPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCRRRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCSItemChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOCSItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCSItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCPCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOCPClassName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCPProductCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOCPProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCPProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCMCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colOCMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCMPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDSPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDSNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDSTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDPPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDPNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDPTal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDMName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOCDMPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlOCConsumption.SuspendLayout();
            this.gboCustomerInfo.SuspendLayout();
            this.gboConsumptionLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCConsumptionRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCRechargeRecord)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCSServerItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCPProductClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCPProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCMMeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForMeal)).BeginInit();
            this.pnlConsumptionCost.SuspendLayout();
            this.pnlConsumptionDiscount.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlOCConsumption
            // 
            this.pnlOCConsumption.Controls.Add(this.lblCustomerInfo);
            this.pnlOCConsumption.Controls.Add(this.lblConsumptionLog);
            this.pnlOCConsumption.Controls.Add(this.gboCustomerInfo);
            this.pnlOCConsumption.Controls.Add(this.gboConsumptionLog);
            this.pnlOCConsumption.Controls.Add(this.lblOCServer);
            this.pnlOCConsumption.Controls.Add(this.dgvOCSServerItem);
            this.pnlOCConsumption.Controls.Add(this.btnOCSAdd);
            this.pnlOCConsumption.Controls.Add(this.lblOCProduct);
            this.pnlOCConsumption.Controls.Add(this.dgvOCPProductClass);
            this.pnlOCConsumption.Controls.Add(this.dgvOCPProduct);
            this.pnlOCConsumption.Controls.Add(this.btnOCPSelect);
            this.pnlOCConsumption.Controls.Add(this.btnOCPAdd);
            this.pnlOCConsumption.Controls.Add(this.lblOCMeal);
            this.pnlOCConsumption.Controls.Add(this.dgvOCMMeal);
            this.pnlOCConsumption.Controls.Add(this.btnOCMAdd);
            this.pnlOCConsumption.Controls.Add(this.dgvOCOrderDetailForServer);
            this.pnlOCConsumption.Controls.Add(this.dgvOCOrderDetailForProduct);
            this.pnlOCConsumption.Controls.Add(this.dgvOCOrderDetailForMeal);
            this.pnlOCConsumption.Controls.Add(this.lblOCTotal);
            this.pnlOCConsumption.Controls.Add(this.lblOCRatePrice);
            this.pnlOCConsumption.Controls.Add(this.lblConsumptionCost);
            this.pnlOCConsumption.Controls.Add(this.lblConsumptionDiscount);
            this.pnlOCConsumption.Controls.Add(this.pnlConsumptionCost);
            this.pnlOCConsumption.Controls.Add(this.pnlConsumptionDiscount);
            this.pnlOCConsumption.Controls.Add(this.btnOCSave);
            this.pnlOCConsumption.Controls.Add(this.btnOCPay);
            this.pnlOCConsumption.Controls.Add(this.btnOCPrint);
            this.pnlOCConsumption.Controls.Add(this.btnOCClose);
            this.pnlOCConsumption.Name = "pnlOCConsumption";
            this.pnlOCConsumption.AutoScroll = true;
            this.pnlOCConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlOCConsumption.Click += new System.EventHandler(this.pnlOCConsumption_Click);
            // 
            // lblCustomerInfo
            // 
            this.lblCustomerInfo.Name = "lblCustomerInfo";
            this.lblCustomerInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCustomerInfo.Location = new System.Drawing.Point(5, 5);
            this.lblCustomerInfo.Size = new System.Drawing.Size(80, 24);
            this.lblCustomerInfo.Text = "客户资料";
            this.lblCustomerInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCustomerInfo.Click += new System.EventHandler(this.lblCustomerInfo_Click);
            // 
            // lblConsumptionLog
            // 
            this.lblConsumptionLog.Name = "lblConsumptionLog";
            this.lblConsumptionLog.Location = new System.Drawing.Point(90, 5);
            this.lblConsumptionLog.Size = new System.Drawing.Size(80, 23);
            this.lblConsumptionLog.Text = "消费记录";
            this.lblConsumptionLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConsumptionLog.Click += new System.EventHandler(this.lblConsumptionLog_Click);
            // 
            // gboCustomerInfo
            // 
            this.gboCustomerInfo.Controls.Add(this.lblOCName);
            this.gboCustomerInfo.Controls.Add(this.lblOCCusType);
            this.gboCustomerInfo.Controls.Add(this.lblOCTel);
            this.gboCustomerInfo.Controls.Add(this.lblOCCarCode);
            this.gboCustomerInfo.Controls.Add(this.lblOCAddress);
            this.gboCustomerInfo.Controls.Add(this.lblOCMemberCode);
            this.gboCustomerInfo.Controls.Add(this.lblOCMemberBal);
            this.gboCustomerInfo.Name = "gboCustomerInfo";
            this.gboCustomerInfo.Location = new System.Drawing.Point(5, 30);
            this.gboCustomerInfo.Size = new System.Drawing.Size(790, 70);
            this.gboCustomerInfo.Text = "客户资料";
            // 
            // lblOCName
            // 
            this.lblOCName.Name = "lblOCName";
            this.lblOCName.Location = new System.Drawing.Point(10, 20);
            this.lblOCName.Size = new System.Drawing.Size(180, 20);
            this.lblOCName.Text = "客户：";
            // 
            // lblOCCusType
            // 
            this.lblOCCusType.Name = "lblOCCusType";
            this.lblOCCusType.Location = new System.Drawing.Point(200, 20);
            this.lblOCCusType.Size = new System.Drawing.Size(110, 20);
            this.lblOCCusType.Text = "类型：";
            // 
            // lblOCTel
            // 
            this.lblOCTel.Name = "lblOCTel";
            this.lblOCTel.Location = new System.Drawing.Point(320, 20);
            this.lblOCTel.Size = new System.Drawing.Size(170, 20);
            this.lblOCTel.Text = "电话：";
            // 
            // lblOCCarCode
            // 
            this.lblOCCarCode.Name = "lblOCCarCode";
            this.lblOCCarCode.Location = new System.Drawing.Point(500, 20);
            this.lblOCCarCode.Size = new System.Drawing.Size(150, 20);
            this.lblOCCarCode.Text = "车牌：";
            // 
            // lblOCAddress
            // 
            this.lblOCAddress.Name = "lblOCAddress";
            this.lblOCAddress.Location = new System.Drawing.Point(10, 45);
            this.lblOCAddress.Size = new System.Drawing.Size(300, 20);
            this.lblOCAddress.Text = "地址：";
            // 
            // lblOCMemberCode
            // 
            this.lblOCMemberCode.Name = "lblOCMemberCode";
            this.lblOCMemberCode.Location = new System.Drawing.Point(320, 45);
            this.lblOCMemberCode.Size = new System.Drawing.Size(170, 20);
            this.lblOCMemberCode.Text = "会员卡号：";
            // 
            // lblOCMemberBal
            // 
            this.lblOCMemberBal.Name = "lblOCMemberBal";
            this.lblOCMemberBal.Location = new System.Drawing.Point(500, 45);
            this.lblOCMemberBal.Size = new System.Drawing.Size(180, 20);
            this.lblOCMemberBal.Text = "会员余额：0.00";
            // 
            // gboConsumptionLog
            // 
            this.gboConsumptionLog.Controls.Add(this.lblOCMTime);
            this.gboConsumptionLog.Controls.Add(this.dtpOCMBTime);
            this.gboConsumptionLog.Controls.Add(this.lblOCMTo);
            this.gboConsumptionLog.Controls.Add(this.dtpOCMETime);
            this.gboConsumptionLog.Controls.Add(this.lblOCServerPageSize);
            this.gboConsumptionLog.Controls.Add(this.cboOCServerPageSize);
            this.gboConsumptionLog.Controls.Add(this.btnOCMSelect);
            this.gboConsumptionLog.Controls.Add(this.lblOCConsumptionRecord);
            this.gboConsumptionLog.Controls.Add(this.dgvOCConsumptionRecord);
            this.gboConsumptionLog.Controls.Add(this.lblOCRechargeRecord);
            this.gboConsumptionLog.Controls.Add(this.dgvOCRechargeRecord);
            this.gboConsumptionLog.Name = "gboConsumptionLog";
            this.gboConsumptionLog.Location = new System.Drawing.Point(5, 30);
            this.gboConsumptionLog.Size = new System.Drawing.Size(790, 395);
            this.gboConsumptionLog.Text = "消费记录";
            this.gboConsumptionLog.Visible = false;
            // 
            // lblOCMTime
            // 
            this.lblOCMTime.Name = "lblOCMTime";
            this.lblOCMTime.Location = new System.Drawing.Point(10, 22);
            this.lblOCMTime.Size = new System.Drawing.Size(60, 20);
            this.lblOCMTime.Text = "消费时间";
            // 
            // dtpOCMBTime
            // 
            this.dtpOCMBTime.Name = "dtpOCMBTime";
            this.dtpOCMBTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOCMBTime.Location = new System.Drawing.Point(75, 18);
            this.dtpOCMBTime.Size = new System.Drawing.Size(110, 21);
            // 
            // lblOCMTo
            // 
            this.lblOCMTo.Name = "lblOCMTo";
            this.lblOCMTo.Location = new System.Drawing.Point(190, 22);
            this.lblOCMTo.Size = new System.Drawing.Size(20, 20);
            this.lblOCMTo.Text = "至";
            // 
            // dtpOCMETime
            // 
            this.dtpOCMETime.Name = "dtpOCMETime";
            this.dtpOCMETime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpOCMETime.Location = new System.Drawing.Point(212, 18);
            this.dtpOCMETime.Size = new System.Drawing.Size(110, 21);
            // 
            // lblOCServerPageSize
            // 
            this.lblOCServerPageSize.Name = "lblOCServerPageSize";
            this.lblOCServerPageSize.Location = new System.Drawing.Point(335, 22);
            this.lblOCServerPageSize.Size = new System.Drawing.Size(60, 20);
            this.lblOCServerPageSize.Text = "显示条数";
            // 
            // cboOCServerPageSize
            // 
            this.cboOCServerPageSize.Name = "cboOCServerPageSize";
            this.cboOCServerPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOCServerPageSize.Items.AddRange(new object[] { "10", "20", "30" });
            this.cboOCServerPageSize.Location = new System.Drawing.Point(400, 18);
            this.cboOCServerPageSize.Size = new System.Drawing.Size(60, 20);
            // 
            // btnOCMSelect
            // 
            this.btnOCMSelect.Name = "btnOCMSelect";
            this.btnOCMSelect.Location = new System.Drawing.Point(475, 16);
            this.btnOCMSelect.Size = new System.Drawing.Size(75, 25);
            this.btnOCMSelect.Text = "查询";
            this.btnOCMSelect.UseVisualStyleBackColor = true;
            this.btnOCMSelect.Click += new System.EventHandler(this.btnOCMSelect_Click);
            // 
            // lblOCConsumptionRecord
            // 
            this.lblOCConsumptionRecord.Name = "lblOCConsumptionRecord";
            this.lblOCConsumptionRecord.Location = new System.Drawing.Point(10, 48);
            this.lblOCConsumptionRecord.Size = new System.Drawing.Size(200, 20);
            this.lblOCConsumptionRecord.Text = "消费单";
            // 
            // dgvOCConsumptionRecord
            // 
            this.dgvOCConsumptionRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCRCode,
            this.colOCRCarCode,
            this.colOCRTotal,
            this.colOCRPrice,
            this.colOCRState,
            this.colOCRDate});
            this.dgvOCConsumptionRecord.Name = "dgvOCConsumptionRecord";
            this.dgvOCConsumptionRecord.AutoGenerateColumns = false;
            this.dgvOCConsumptionRecord.AllowUserToAddRows = false;
            this.dgvOCConsumptionRecord.AllowUserToDeleteRows = false;
            this.dgvOCConsumptionRecord.RowHeadersVisible = false;
            this.dgvOCConsumptionRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCConsumptionRecord.Location = new System.Drawing.Point(10, 68);
            this.dgvOCConsumptionRecord.Size = new System.Drawing.Size(770, 170);
            this.dgvOCConsumptionRecord.ReadOnly = true;
            // 
            // colOCRCode
            // 
            this.colOCRCode.DataPropertyName = "Code";
            this.colOCRCode.HeaderText = "消费单号";
            this.colOCRCode.Name = "colOCRCode";
            this.colOCRCode.Width = 130;
            // 
            // colOCRCarCode
            // 
            this.colOCRCarCode.DataPropertyName = "CarCode";
            this.colOCRCarCode.HeaderText = "车牌号";
            this.colOCRCarCode.Name = "colOCRCarCode";
            this.colOCRCarCode.Width = 100;
            // 
            // colOCRTotal
            // 
            this.colOCRTotal.DataPropertyName = "Total";
            this.colOCRTotal.HeaderText = "合计";
            this.colOCRTotal.Name = "colOCRTotal";
            this.colOCRTotal.Width = 90;
            // 
            // colOCRPrice
            // 
            this.colOCRPrice.DataPropertyName = "Price";
            this.colOCRPrice.HeaderText = "实收";
            this.colOCRPrice.Name = "colOCRPrice";
            this.colOCRPrice.Width = 90;
            // 
            // colOCRState
            // 
            this.colOCRState.DataPropertyName = "CusConIsPay";
            this.colOCRState.HeaderText = "付款状态";
            this.colOCRState.Name = "colOCRState";
            this.colOCRState.Width = 90;
            // 
            // colOCRDate
            // 
            this.colOCRDate.DataPropertyName = "CreateDate";
            this.colOCRDate.HeaderText = "消费时间";
            this.colOCRDate.Name = "colOCRDate";
            this.colOCRDate.Width = 150;
            // 
            // lblOCRechargeRecord
            // 
            this.lblOCRechargeRecord.Name = "lblOCRechargeRecord";
            this.lblOCRechargeRecord.Location = new System.Drawing.Point(10, 245);
            this.lblOCRechargeRecord.Size = new System.Drawing.Size(200, 20);
            this.lblOCRechargeRecord.Text = "充值记录";
            // 
            // dgvOCRechargeRecord
            // 
            this.dgvOCRechargeRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCRRDate,
            this.colOCRRValue,
            this.colOCRRPay,
            this.colOCRRRemark});
            this.dgvOCRechargeRecord.Name = "dgvOCRechargeRecord";
            this.dgvOCRechargeRecord.AutoGenerateColumns = false;
            this.dgvOCRechargeRecord.AllowUserToAddRows = false;
            this.dgvOCRechargeRecord.AllowUserToDeleteRows = false;
            this.dgvOCRechargeRecord.RowHeadersVisible = false;
            this.dgvOCRechargeRecord.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCRechargeRecord.Location = new System.Drawing.Point(10, 265);
            this.dgvOCRechargeRecord.Size = new System.Drawing.Size(770, 120);
            this.dgvOCRechargeRecord.ReadOnly = true;
            // 
            // colOCRRDate
            // 
            this.colOCRRDate.DataPropertyName = "MemRechargeDate";
            this.colOCRRDate.HeaderText = "充值时间";
            this.colOCRRDate.Name = "colOCRRDate";
            this.colOCRRDate.Width = 150;
            // 
            // colOCRRValue
            // 
            this.colOCRRValue.DataPropertyName = "MemRechargeValue";
            this.colOCRRValue.HeaderText = "充值金额";
            this.colOCRRValue.Name = "colOCRRValue";
            this.colOCRRValue.Width = 100;
            // 
            // colOCRRPay
            // 
            this.colOCRRPay.DataPropertyName = "PayPrice";
            this.colOCRRPay.HeaderText = "实付金额";
            this.colOCRRPay.Name = "colOCRRPay";
            this.colOCRRPay.Width = 100;
            // 
            // colOCRRRemark
            // 
            this.colOCRRRemark.DataPropertyName = "MemRechargeRemark";
            this.colOCRRRemark.HeaderText = "备注";
            this.colOCRRRemark.Name = "colOCRRRemark";
            this.colOCRRRemark.Width = 250;
            // 
            // lblOCServer
            // 
            this.lblOCServer.Name = "lblOCServer";
            this.lblOCServer.Location = new System.Drawing.Point(5, 105);
            this.lblOCServer.Size = new System.Drawing.Size(100, 20);
            this.lblOCServer.Text = "服务项目";
            // 
            // dgvOCSServerItem
            // 
            this.dgvOCSServerItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCSItemChecked,
            this.colOCSItemName,
            this.colOCSItemPrice});
            this.dgvOCSServerItem.Name = "dgvOCSServerItem";
            this.dgvOCSServerItem.AutoGenerateColumns = false;
            this.dgvOCSServerItem.AllowUserToAddRows = false;
            this.dgvOCSServerItem.AllowUserToDeleteRows = false;
            this.dgvOCSServerItem.RowHeadersVisible = false;
            this.dgvOCSServerItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCSServerItem.Location = new System.Drawing.Point(5, 125);
            this.dgvOCSServerItem.Size = new System.Drawing.Size(260, 150);
            this.dgvOCSServerItem.ReadOnly = true;
            this.dgvOCSServerItem.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCSServerItem_CellClick);
            // 
            // colOCSItemChecked
            // 
            this.colOCSItemChecked.HeaderText = "选择";
            this.colOCSItemChecked.Name = "colOCSItemChecked";
            this.colOCSItemChecked.Width = 40;
            // 
            // colOCSItemName
            // 
            this.colOCSItemName.DataPropertyName = "ShopServName";
            this.colOCSItemName.HeaderText = "服务";
            this.colOCSItemName.Name = "colOCSItemName";
            this.colOCSItemName.Width = 130;
            // 
            // colOCSItemPrice
            // 
            this.colOCSItemPrice.DataPropertyName = "ShopServPrice";
            this.colOCSItemPrice.HeaderText = "价格";
            this.colOCSItemPrice.Name = "colOCSItemPrice";
            this.colOCSItemPrice.Width = 70;
            // 
            // btnOCSAdd
            // 
            this.btnOCSAdd.Name = "btnOCSAdd";
            this.btnOCSAdd.Location = new System.Drawing.Point(5, 280);
            this.btnOCSAdd.Size = new System.Drawing.Size(90, 25);
            this.btnOCSAdd.Text = "添加服务";
            this.btnOCSAdd.UseVisualStyleBackColor = true;
            this.btnOCSAdd.Click += new System.EventHandler(this.btnOCSAdd_Click);
            // 
            // lblOCProduct
            // 
            this.lblOCProduct.Name = "lblOCProduct";
            this.lblOCProduct.Location = new System.Drawing.Point(270, 105);
            this.lblOCProduct.Size = new System.Drawing.Size(100, 20);
            this.lblOCProduct.Text = "配件";
            // 
            // dgvOCPProductClass
            // 
            this.dgvOCPProductClass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCPCheck,
            this.colOCPClassName});
            this.dgvOCPProductClass.Name = "dgvOCPProductClass";
            this.dgvOCPProductClass.AutoGenerateColumns = false;
            this.dgvOCPProductClass.AllowUserToAddRows = false;
            this.dgvOCPProductClass.AllowUserToDeleteRows = false;
            this.dgvOCPProductClass.RowHeadersVisible = false;
            this.dgvOCPProductClass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCPProductClass.Location = new System.Drawing.Point(270, 125);
            this.dgvOCPProductClass.Size = new System.Drawing.Size(125, 150);
            this.dgvOCPProductClass.ReadOnly = true;
            this.dgvOCPProductClass.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCPProductClass_CellClick);
            // 
            // colOCPCheck
            // 
            this.colOCPCheck.HeaderText = "选择";
            this.colOCPCheck.Name = "colOCPCheck";
            this.colOCPCheck.Width = 40;
            // 
            // colOCPClassName
            // 
            this.colOCPClassName.DataPropertyName = "ProductName";
            this.colOCPClassName.HeaderText = "配件类别";
            this.colOCPClassName.Name = "colOCPClassName";
            this.colOCPClassName.Width = 80;
            // 
            // dgvOCPProduct
            // 
            this.dgvOCPProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCPProductCheck,
            this.colOCPProductName,
            this.colOCPProductPrice});
            this.dgvOCPProduct.Name = "dgvOCPProduct";
            this.dgvOCPProduct.AutoGenerateColumns = false;
            this.dgvOCPProduct.AllowUserToAddRows = false;
            this.dgvOCPProduct.AllowUserToDeleteRows = false;
            this.dgvOCPProduct.RowHeadersVisible = false;
            this.dgvOCPProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCPProduct.Location = new System.Drawing.Point(400, 125);
            this.dgvOCPProduct.Size = new System.Drawing.Size(165, 150);
            this.dgvOCPProduct.ReadOnly = true;
            this.dgvOCPProduct.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCPProduct_CellClick);
            // 
            // colOCPProductCheck
            // 
            this.colOCPProductCheck.HeaderText = "选择";
            this.colOCPProductCheck.Name = "colOCPProductCheck";
            this.colOCPProductCheck.Width = 40;
            // 
            // colOCPProductName
            // 
            this.colOCPProductName.DataPropertyName = "ProductName";
            this.colOCPProductName.HeaderText = "配件";
            this.colOCPProductName.Name = "colOCPProductName";
            this.colOCPProductName.Width = 70;
            // 
            // colOCPProductPrice
            // 
            this.colOCPProductPrice.DataPropertyName = "ProductPrice";
            this.colOCPProductPrice.HeaderText = "价格";
            this.colOCPProductPrice.Name = "colOCPProductPrice";
            this.colOCPProductPrice.Width = 55;
            // 
            // btnOCPSelect
            // 
            this.btnOCPSelect.Name = "btnOCPSelect";
            this.btnOCPSelect.Location = new System.Drawing.Point(270, 280);
            this.btnOCPSelect.Size = new System.Drawing.Size(90, 25);
            this.btnOCPSelect.Text = "查询配件";
            this.btnOCPSelect.UseVisualStyleBackColor = true;
            this.btnOCPSelect.Click += new System.EventHandler(this.btnOCPSelect_Click);
            // 
            // btnOCPAdd
            // 
            this.btnOCPAdd.Name = "btnOCPAdd";
            this.btnOCPAdd.Location = new System.Drawing.Point(400, 280);
            this.btnOCPAdd.Size = new System.Drawing.Size(90, 25);
            this.btnOCPAdd.Text = "添加配件";
            this.btnOCPAdd.UseVisualStyleBackColor = true;
            this.btnOCPAdd.Click += new System.EventHandler(this.btnOCPAdd_Click);
            // 
            // lblOCMeal
            // 
            this.lblOCMeal.Name = "lblOCMeal";
            this.lblOCMeal.Location = new System.Drawing.Point(570, 105);
            this.lblOCMeal.Size = new System.Drawing.Size(100, 20);
            this.lblOCMeal.Text = "套餐";
            // 
            // dgvOCMMeal
            // 
            this.dgvOCMMeal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCMCheck,
            this.colOCMName,
            this.colOCMPrice});
            this.dgvOCMMeal.Name = "dgvOCMMeal";
            this.dgvOCMMeal.AutoGenerateColumns = false;
            this.dgvOCMMeal.AllowUserToAddRows = false;
            this.dgvOCMMeal.AllowUserToDeleteRows = false;
            this.dgvOCMMeal.RowHeadersVisible = false;
            this.dgvOCMMeal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCMMeal.Location = new System.Drawing.Point(570, 125);
            this.dgvOCMMeal.Size = new System.Drawing.Size(225, 150);
            this.dgvOCMMeal.ReadOnly = true;
            this.dgvOCMMeal.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCMMeal_CellClick);
            // 
            // colOCMCheck
            // 
            this.colOCMCheck.HeaderText = "选择";
            this.colOCMCheck.Name = "colOCMCheck";
            this.colOCMCheck.Width = 40;
            // 
            // colOCMName
            // 
            this.colOCMName.DataPropertyName = "MealName";
            this.colOCMName.HeaderText = "套餐";
            this.colOCMName.Name = "colOCMName";
            this.colOCMName.Width = 110;
            // 
            // colOCMPrice
            // 
            this.colOCMPrice.DataPropertyName = "MealPrice";
            this.colOCMPrice.HeaderText = "价格";
            this.colOCMPrice.Name = "colOCMPrice";
            this.colOCMPrice.Width = 70;
            // 
            // btnOCMAdd
            // 
            this.btnOCMAdd.Name = "btnOCMAdd";
            this.btnOCMAdd.Location = new System.Drawing.Point(570, 280);
            this.btnOCMAdd.Size = new System.Drawing.Size(90, 25);
            this.btnOCMAdd.Text = "添加套餐";
            this.btnOCMAdd.UseVisualStyleBackColor = true;
            this.btnOCMAdd.Click += new System.EventHandler(this.btnOCMAdd_Click);
            // 
            // dgvOCOrderDetailForServer
            // 
            this.dgvOCOrderDetailForServer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCDSName,
            this.colOCDSPrice,
            this.colOCDSNum,
            this.colOCDSTal});
            this.dgvOCOrderDetailForServer.Name = "dgvOCOrderDetailForServer";
            this.dgvOCOrderDetailForServer.AutoGenerateColumns = false;
            this.dgvOCOrderDetailForServer.AllowUserToAddRows = false;
            this.dgvOCOrderDetailForServer.AllowUserToDeleteRows = false;
            this.dgvOCOrderDetailForServer.RowHeadersVisible = false;
            this.dgvOCOrderDetailForServer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCOrderDetailForServer.Location = new System.Drawing.Point(5, 310);
            this.dgvOCOrderDetailForServer.Size = new System.Drawing.Size(260, 110);
            this.dgvOCOrderDetailForServer.ReadOnly = true;
            // 
            // colOCDSName
            // 
            this.colOCDSName.DataPropertyName = "Name";
            this.colOCDSName.HeaderText = "服务";
            this.colOCDSName.Name = "colOCDSName";
            this.colOCDSName.Width = 100;
            // 
            // colOCDSPrice
            // 
            this.colOCDSPrice.DataPropertyName = "Price";
            this.colOCDSPrice.HeaderText = "单价";
            this.colOCDSPrice.Name = "colOCDSPrice";
            this.colOCDSPrice.Width = 50;
            // 
            // colOCDSNum
            // 
            this.colOCDSNum.DataPropertyName = "Num";
            this.colOCDSNum.HeaderText = "数量";
            this.colOCDSNum.Name = "colOCDSNum";
            this.colOCDSNum.Width = 40;
            // 
            // colOCDSTal
            // 
            this.colOCDSTal.DataPropertyName = "Tal";
            this.colOCDSTal.HeaderText = "金额";
            this.colOCDSTal.Name = "colOCDSTal";
            this.colOCDSTal.Width = 60;
            // 
            // dgvOCOrderDetailForProduct
            // 
            this.dgvOCOrderDetailForProduct.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCDPName,
            this.colOCDPPrice,
            this.colOCDPNum,
            this.colOCDPTal});
            this.dgvOCOrderDetailForProduct.Name = "dgvOCOrderDetailForProduct";
            this.dgvOCOrderDetailForProduct.AutoGenerateColumns = false;
            this.dgvOCOrderDetailForProduct.AllowUserToAddRows = false;
            this.dgvOCOrderDetailForProduct.AllowUserToDeleteRows = false;
            this.dgvOCOrderDetailForProduct.RowHeadersVisible = false;
            this.dgvOCOrderDetailForProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCOrderDetailForProduct.Location = new System.Drawing.Point(270, 310);
            this.dgvOCOrderDetailForProduct.Size = new System.Drawing.Size(295, 110);
            this.dgvOCOrderDetailForProduct.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvOCOrderDetailForProduct_EditingControlShowing);
            this.dgvOCOrderDetailForProduct.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvOCOrderDetailForProduct_CellEndEdit);
            // 
            // colOCDPName
            // 
            this.colOCDPName.DataPropertyName = "Name";
            this.colOCDPName.HeaderText = "配件";
            this.colOCDPName.Name = "colOCDPName";
            this.colOCDPName.Width = 110;
            this.colOCDPName.ReadOnly = true;
            // 
            // colOCDPPrice
            // 
            this.colOCDPPrice.DataPropertyName = "Price";
            this.colOCDPPrice.HeaderText = "单价";
            this.colOCDPPrice.Name = "colOCDPPrice";
            this.colOCDPPrice.Width = 55;
            this.colOCDPPrice.ReadOnly = true;
            // 
            // colOCDPNum
            // 
            this.colOCDPNum.DataPropertyName = "Num";
            this.colOCDPNum.HeaderText = "数量";
            this.colOCDPNum.Name = "colOCDPNum";
            this.colOCDPNum.Width = 50;
            // 
            // colOCDPTal
            // 
            this.colOCDPTal.DataPropertyName = "Tal";
            this.colOCDPTal.HeaderText = "金额";
            this.colOCDPTal.Name = "colOCDPTal";
            this.colOCDPTal.Width = 70;
            this.colOCDPTal.ReadOnly = true;
            // 
            // dgvOCOrderDetailForMeal
            // 
            this.dgvOCOrderDetailForMeal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOCDMName,
            this.colOCDMPrice});
            this.dgvOCOrderDetailForMeal.Name = "dgvOCOrderDetailForMeal";
            this.dgvOCOrderDetailForMeal.AutoGenerateColumns = false;
            this.dgvOCOrderDetailForMeal.AllowUserToAddRows = false;
            this.dgvOCOrderDetailForMeal.AllowUserToDeleteRows = false;
            this.dgvOCOrderDetailForMeal.RowHeadersVisible = false;
            this.dgvOCOrderDetailForMeal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvOCOrderDetailForMeal.Location = new System.Drawing.Point(570, 310);
            this.dgvOCOrderDetailForMeal.Size = new System.Drawing.Size(225, 110);
            this.dgvOCOrderDetailForMeal.ReadOnly = true;
            // 
            // colOCDMName
            // 
            this.colOCDMName.DataPropertyName = "Name";
            this.colOCDMName.HeaderText = "套餐";
            this.colOCDMName.Name = "colOCDMName";
            this.colOCDMName.Width = 130;
            // 
            // colOCDMPrice
            // 
            this.colOCDMPrice.DataPropertyName = "Tal";
            this.colOCDMPrice.HeaderText = "金额";
            this.colOCDMPrice.Name = "colOCDMPrice";
            this.colOCDMPrice.Width = 80;
            // 
            // lblOCTotal
            // 
            this.lblOCTotal.Name = "lblOCTotal";
            this.lblOCTotal.Location = new System.Drawing.Point(5, 428);
            this.lblOCTotal.Size = new System.Drawing.Size(150, 20);
            this.lblOCTotal.Text = "合计：0.00";
            // 
            // lblOCRatePrice
            // 
            this.lblOCRatePrice.Name = "lblOCRatePrice";
            this.lblOCRatePrice.Location = new System.Drawing.Point(160, 428);
            this.lblOCRatePrice.Size = new System.Drawing.Size(150, 20);
            this.lblOCRatePrice.Text = "应收：0.00";
            // 
            // lblConsumptionCost
            // 
            this.lblConsumptionCost.Name = "lblConsumptionCost";
            this.lblConsumptionCost.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblConsumptionCost.Location = new System.Drawing.Point(5, 452);
            this.lblConsumptionCost.Size = new System.Drawing.Size(60, 24);
            this.lblConsumptionCost.Text = "实收";
            this.lblConsumptionCost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConsumptionCost.Click += new System.EventHandler(this.lblConsumptionCost_Click);
            // 
            // lblConsumptionDiscount
            // 
            this.lblConsumptionDiscount.Name = "lblConsumptionDiscount";
            this.lblConsumptionDiscount.Location = new System.Drawing.Point(70, 452);
            this.lblConsumptionDiscount.Size = new System.Drawing.Size(60, 23);
            this.lblConsumptionDiscount.Text = "折扣";
            this.lblConsumptionDiscount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblConsumptionDiscount.Click += new System.EventHandler(this.lblConsumptionDiscount_Click);
            // 
            // pnlConsumptionCost
            // 
            this.pnlConsumptionCost.Controls.Add(this.lblOCCost);
            this.pnlConsumptionCost.Controls.Add(this.txtOCCost);
            this.pnlConsumptionCost.Controls.Add(this.lblOCPayment);
            this.pnlConsumptionCost.Controls.Add(this.cboOCPayment);
            this.pnlConsumptionCost.Controls.Add(this.chkOCMemberPay);
            this.pnlConsumptionCost.Name = "pnlConsumptionCost";
            this.pnlConsumptionCost.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConsumptionCost.Location = new System.Drawing.Point(5, 477);
            this.pnlConsumptionCost.Size = new System.Drawing.Size(420, 60);
            // 
            // lblOCCost
            // 
            this.lblOCCost.Name = "lblOCCost";
            this.lblOCCost.Location = new System.Drawing.Point(5, 8);
            this.lblOCCost.Size = new System.Drawing.Size(60, 20);
            this.lblOCCost.Text = "实收金额";
            // 
            // txtOCCost
            // 
            this.txtOCCost.Name = "txtOCCost";
            this.txtOCCost.Location = new System.Drawing.Point(70, 5);
            this.txtOCCost.Size = new System.Drawing.Size(90, 21);
            // 
            // lblOCPayment
            // 
            this.lblOCPayment.Name = "lblOCPayment";
            this.lblOCPayment.Location = new System.Drawing.Point(170, 8);
            this.lblOCPayment.Size = new System.Drawing.Size(60, 20);
            this.lblOCPayment.Text = "付款方式";
            // 
            // cboOCPayment
            // 
            this.cboOCPayment.Name = "cboOCPayment";
            this.cboOCPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOCPayment.Location = new System.Drawing.Point(235, 5);
            this.cboOCPayment.Size = new System.Drawing.Size(90, 20);
            // 
            // chkOCMemberPay
            // 
            this.chkOCMemberPay.Name = "chkOCMemberPay";
            this.chkOCMemberPay.Location = new System.Drawing.Point(70, 33);
            this.chkOCMemberPay.Size = new System.Drawing.Size(150, 20);
            this.chkOCMemberPay.Text = "会员卡支付";
            // 
            // pnlConsumptionDiscount
            // 
            this.pnlConsumptionDiscount.Controls.Add(this.lblOCProDiscount);
            this.pnlConsumptionDiscount.Controls.Add(this.txtOCProDiscount);
            this.pnlConsumptionDiscount.Controls.Add(this.lblOCSerDiscount);
            this.pnlConsumptionDiscount.Controls.Add(this.txtOCSerDiscount);
            this.pnlConsumptionDiscount.Name = "pnlConsumptionDiscount";
            this.pnlConsumptionDiscount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlConsumptionDiscount.Location = new System.Drawing.Point(5, 477);
            this.pnlConsumptionDiscount.Size = new System.Drawing.Size(420, 60);
            this.pnlConsumptionDiscount.Visible = false;
            // 
            // lblOCProDiscount
            // 
            this.lblOCProDiscount.Name = "lblOCProDiscount";
            this.lblOCProDiscount.Location = new System.Drawing.Point(5, 8);
            this.lblOCProDiscount.Size = new System.Drawing.Size(80, 20);
            this.lblOCProDiscount.Text = "配件折扣(%)";
            // 
            // txtOCProDiscount
            // 
            this.txtOCProDiscount.Name = "txtOCProDiscount";
            this.txtOCProDiscount.Location = new System.Drawing.Point(90, 5);
            this.txtOCProDiscount.Size = new System.Drawing.Size(60, 21);
            this.txtOCProDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IntValidation);
            this.txtOCProDiscount.TextChanged += new System.EventHandler(this.txtOCDiscount_TextChanged);
            // 
            // lblOCSerDiscount
            // 
            this.lblOCSerDiscount.Name = "lblOCSerDiscount";
            this.lblOCSerDiscount.Location = new System.Drawing.Point(170, 8);
            this.lblOCSerDiscount.Size = new System.Drawing.Size(80, 20);
            this.lblOCSerDiscount.Text = "服务折扣(%)";
            // 
            // txtOCSerDiscount
            // 
            this.txtOCSerDiscount.Name = "txtOCSerDiscount";
            this.txtOCSerDiscount.Location = new System.Drawing.Point(255, 5);
            this.txtOCSerDiscount.Size = new System.Drawing.Size(60, 21);
            this.txtOCSerDiscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IntValidation);
            this.txtOCSerDiscount.TextChanged += new System.EventHandler(this.txtOCDiscount_TextChanged);
            // 
            // btnOCSave
            // 
            this.btnOCSave.Name = "btnOCSave";
            this.btnOCSave.Location = new System.Drawing.Point(440, 480);
            this.btnOCSave.Size = new System.Drawing.Size(80, 25);
            this.btnOCSave.Text = "保存";
            this.btnOCSave.UseVisualStyleBackColor = true;
            this.btnOCSave.Click += new System.EventHandler(this.btnOCSave_Click);
            // 
            // btnOCPay
            // 
            this.btnOCPay.Name = "btnOCPay";
            this.btnOCPay.Location = new System.Drawing.Point(525, 480);
            this.btnOCPay.Size = new System.Drawing.Size(80, 25);
            this.btnOCPay.Text = "结算";
            this.btnOCPay.UseVisualStyleBackColor = true;
            this.btnOCPay.Click += new System.EventHandler(this.btnOCPay_Click);
            // 
            // btnOCPrint
            // 
            this.btnOCPrint.Name = "btnOCPrint";
            this.btnOCPrint.Location = new System.Drawing.Point(610, 480);
            this.btnOCPrint.Size = new System.Drawing.Size(80, 25);
            this.btnOCPrint.Text = "打印";
            this.btnOCPrint.UseVisualStyleBackColor = true;
            this.btnOCPrint.Click += new System.EventHandler(this.btnOCPrint_Click);
            // 
            // btnOCClose
            // 
            this.btnOCClose.Name = "btnOCClose";
            this.btnOCClose.Location = new System.Drawing.Point(695, 480);
            this.btnOCClose.Size = new System.Drawing.Size(80, 25);
            this.btnOCClose.Text = "返回";
            this.btnOCClose.UseVisualStyleBackColor = true;
            this.btnOCClose.Click += new System.EventHandler(this.btnOCClose_Click);
            // 
            // ConsumptionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlOCConsumption);
            this.Name = "ConsumptionControl";
            this.Size = new System.Drawing.Size(800, 545);
            this.pnlConsumptionDiscount.ResumeLayout(false);
            this.pnlConsumptionCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCOrderDetailForServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCMMeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCPProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCPProductClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCSServerItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCRechargeRecord)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOCConsumptionRecord)).EndInit();
            this.gboConsumptionLog.ResumeLayout(false);
            this.gboCustomerInfo.ResumeLayout(false);
            this.pnlOCConsumption.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.Panel pnlOCConsumption;
        private System.Windows.Forms.Label lblCustomerInfo;
        private System.Windows.Forms.Label lblConsumptionLog;
        private System.Windows.Forms.GroupBox gboCustomerInfo;
        private System.Windows.Forms.Label lblOCName;
        private System.Windows.Forms.Label lblOCCusType;
        private System.Windows.Forms.Label lblOCTel;
        private System.Windows.Forms.Label lblOCCarCode;
        private System.Windows.Forms.Label lblOCAddress;
        private System.Windows.Forms.Label lblOCMemberCode;
        private System.Windows.Forms.Label lblOCMemberBal;
        private System.Windows.Forms.GroupBox gboConsumptionLog;
        private System.Windows.Forms.Label lblOCMTime;
        private System.Windows.Forms.DateTimePicker dtpOCMBTime;
        private System.Windows.Forms.Label lblOCMTo;
        private System.Windows.Forms.DateTimePicker dtpOCMETime;
        private System.Windows.Forms.Label lblOCServerPageSize;
        private System.Windows.Forms.ComboBox cboOCServerPageSize;
        private System.Windows.Forms.Button btnOCMSelect;
        private System.Windows.Forms.Label lblOCConsumptionRecord;
        private System.Windows.Forms.DataGridView dgvOCConsumptionRecord;
        private System.Windows.Forms.Label lblOCRechargeRecord;
        private System.Windows.Forms.DataGridView dgvOCRechargeRecord;
        private System.Windows.Forms.Label lblOCServer;
        private System.Windows.Forms.DataGridView dgvOCSServerItem;
        private System.Windows.Forms.Button btnOCSAdd;
        private System.Windows.Forms.Label lblOCProduct;
        private System.Windows.Forms.DataGridView dgvOCPProductClass;
        private System.Windows.Forms.DataGridView dgvOCPProduct;
        private System.Windows.Forms.Button btnOCPSelect;
        private System.Windows.Forms.Button btnOCPAdd;
        private System.Windows.Forms.Label lblOCMeal;
        private System.Windows.Forms.DataGridView dgvOCMMeal;
        private System.Windows.Forms.Button btnOCMAdd;
        private System.Windows.Forms.DataGridView dgvOCOrderDetailForServer;
        private System.Windows.Forms.DataGridView dgvOCOrderDetailForProduct;
        private System.Windows.Forms.DataGridView dgvOCOrderDetailForMeal;
        private System.Windows.Forms.Label lblOCTotal;
        private System.Windows.Forms.Label lblOCRatePrice;
        private System.Windows.Forms.Label lblConsumptionCost;
        private System.Windows.Forms.Label lblConsumptionDiscount;
        private System.Windows.Forms.Panel pnlConsumptionCost;
        private System.Windows.Forms.Label lblOCCost;
        private System.Windows.Forms.TextBox txtOCCost;
        private System.Windows.Forms.Label lblOCPayment;
        private System.Windows.Forms.ComboBox cboOCPayment;
        private System.Windows.Forms.CheckBox chkOCMemberPay;
        private System.Windows.Forms.Panel pnlConsumptionDiscount;
        private System.Windows.Forms.Label lblOCProDiscount;
        private System.Windows.Forms.TextBox txtOCProDiscount;
        private System.Windows.Forms.Label lblOCSerDiscount;
        private System.Windows.Forms.TextBox txtOCSerDiscount;
        private System.Windows.Forms.Button btnOCSave;
        private System.Windows.Forms.Button btnOCPay;
        private System.Windows.Forms.Button btnOCPrint;
        private System.Windows.Forms.Button btnOCClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRCarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRState;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRRDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRRValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRRPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCRRRemark;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOCSItemChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCSItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCSItemPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOCPCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCPClassName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOCPProductCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCPProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCPProductPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colOCMCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCMPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDSName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDSPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDSNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDSTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDPPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDPNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDPTal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDMName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOCDMPrice;
    }
}
