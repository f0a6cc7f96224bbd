namespace AlmeRio.ShopForm
{
    partial class UserForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserForm));
            this.label141 = new System.Windows.Forms.Label();
            this.cboUserIsVipQuery = new System.Windows.Forms.ComboBox();
            this.cboUserTypeQuery = new System.Windows.Forms.ComboBox();
            this.label166 = new System.Windows.Forms.Label();
            this.btnUserExeclImport = new System.Windows.Forms.Button();
            this.cboCarTypeQuery = new System.Windows.Forms.ComboBox();
            this.cboSeriesQuery = new System.Windows.Forms.ComboBox();
            this.ltCarBrandQuery = new ListText.ListText();
            this.ltCarCodeQuery = new ListText.ListText();
            this.label135 = new System.Windows.Forms.Label();
            this.label133 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.txtUserTelQuery = new System.Windows.Forms.TextBox();
            this.lblVipInfo = new System.Windows.Forms.Label();
            this.dgvUserVip = new System.Windows.Forms.DataGridView();
            this.MembeServIdUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusMemberIdUserVip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserSerType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServNameUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServUnitUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServPriceUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateUserVip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MembeServTaleUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MembeServCountUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopServIdUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkUserVip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label132 = new System.Windows.Forms.Label();
            this.dgvUserCar = new System.Windows.Forms.DataGridView();
            this.CusCarIdUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarBrandUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarVersionUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarCodeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarRecencyUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCarColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIdUserCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarTypeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CarActualUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CusCarEmissionsUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkUserCar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.spUser = new ListText.ShowPage();
            this.dgvUser = new System.Windows.Forms.DataGridView();
            this.CheckBoxUser = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.UserIdUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsernameUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsertypeUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserStateUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MobileUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserQualityuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserAdressuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserProfessionuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCodeIduser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserMonthlyIncuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShopIduser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserSexuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCodeuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCardCodeuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserActiveuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastYearuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMonthuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateDateuser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateUserIduser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Point = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label129 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUserLast = new System.Windows.Forms.Button();
            this.btnUserNext = new System.Windows.Forms.Button();
            this.btnUserQuery = new System.Windows.Forms.Button();
            this.btnNewUser = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserVip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserCar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).BeginInit();
            this.SuspendLayout();
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(660, 38);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(71, 12);
            this.label141.TabIndex = 49;
            this.label141.Text = "个人/企业：";
            this.label141.Visible = false;
            // 
            // cboUserIsVipQuery
            // 
            this.cboUserIsVipQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUserIsVipQuery.FormattingEnabled = true;
            this.cboUserIsVipQuery.Items.AddRange(new object[] {
            "   ",
            "普通",
            "会员"});
            this.cboUserIsVipQuery.Location = new System.Drawing.Point(575, 34);
            this.cboUserIsVipQuery.Name = "cboUserIsVipQuery";
            this.cboUserIsVipQuery.Size = new System.Drawing.Size(49, 20);
            this.cboUserIsVipQuery.TabIndex = 5;
            this.cboUserIsVipQuery.TabStop = false;
            this.cboUserIsVipQuery.Visible = false;
            // 
            // cboUserTypeQuery
            // 
            this.cboUserTypeQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUserTypeQuery.FormattingEnabled = true;
            this.cboUserTypeQuery.Items.AddRange(new object[] {
            "   ",
            "个人",
            "企业"});
            this.cboUserTypeQuery.Location = new System.Drawing.Point(732, 34);
            this.cboUserTypeQuery.Name = "cboUserTypeQuery";
            this.cboUserTypeQuery.Size = new System.Drawing.Size(49, 20);
            this.cboUserTypeQuery.TabIndex = 4;
            this.cboUserTypeQuery.TabStop = false;
            this.cboUserTypeQuery.Visible = false;
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(509, 38);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(65, 12);
            this.label166.TabIndex = 48;
            this.label166.Text = "客户类型：";
            this.label166.Visible = false;
            // 
            // btnUserExeclImport
            // 
            this.btnUserExeclImport.Location = new System.Drawing.Point(674, 62);
            this.btnUserExeclImport.Name = "btnUserExeclImport";
            this.btnUserExeclImport.Size = new System.Drawing.Size(75, 23);
            this.btnUserExeclImport.TabIndex = 37;
            this.btnUserExeclImport.Text = "Excel导入";
            this.btnUserExeclImport.UseVisualStyleBackColor = true;
            this.btnUserExeclImport.Visible = false;
            this.btnUserExeclImport.Click += new System.EventHandler(this.btnUserExeclImport_Click);
            // 
            // cboCarTypeQuery
            // 
            this.cboCarTypeQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCarTypeQuery.FormattingEnabled = true;
            this.cboCarTypeQuery.Location = new System.Drawing.Point(416, 34);
            this.cboCarTypeQuery.Name = "cboCarTypeQuery";
            this.cboCarTypeQuery.Size = new System.Drawing.Size(80, 20);
            this.cboCarTypeQuery.TabIndex = 4;
            // 
            // cboSeriesQuery
            // 
            this.cboSeriesQuery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSeriesQuery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSeriesQuery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSeriesQuery.FormattingEnabled = true;
            this.cboSeriesQuery.Location = new System.Drawing.Point(416, 64);
            this.cboSeriesQuery.Name = "cboSeriesQuery";
            this.cboSeriesQuery.Size = new System.Drawing.Size(80, 20);
            this.cboSeriesQuery.TabIndex = 8;
            // 
            // ltCarBrandQuery
            // 
            this.ltCarBrandQuery.BackColor = System.Drawing.Color.Transparent;
            this.ltCarBrandQuery.BindText = null;
            this.ltCarBrandQuery.BindValue = null;
            this.ltCarBrandQuery.DataSource = null;
            this.ltCarBrandQuery.Jm = "";
            this.ltCarBrandQuery.Location = new System.Drawing.Point(263, 63);
            this.ltCarBrandQuery.MaxLength = 20;
            this.ltCarBrandQuery.Name = "ltCarBrandQuery";
            this.ltCarBrandQuery.ShowText = "";
            this.ltCarBrandQuery.Size = new System.Drawing.Size(101, 21);
            this.ltCarBrandQuery.TabIndex = 7;
            this.ltCarBrandQuery.TextValue = "";
            this.ltCarBrandQuery.Value = "";
            this.ltCarBrandQuery.TextValueChange += new ListText.ListText.UserHandler(this.ltCarBrandQuery_TextValueChange);
            // 
            // ltCarCodeQuery
            // 
            this.ltCarCodeQuery.BackColor = System.Drawing.Color.Transparent;
            this.ltCarCodeQuery.BindText = null;
            this.ltCarCodeQuery.BindValue = null;
            this.ltCarCodeQuery.DataSource = null;
            this.ltCarCodeQuery.Jm = "";
            this.ltCarCodeQuery.Location = new System.Drawing.Point(95, 63);
            this.ltCarCodeQuery.MaxLength = 20;
            this.ltCarCodeQuery.Name = "ltCarCodeQuery";
            this.ltCarCodeQuery.ShowText = "";
            this.ltCarCodeQuery.Size = new System.Drawing.Size(100, 21);
            this.ltCarCodeQuery.TabIndex = 6;
            this.ltCarCodeQuery.TextValue = "";
            this.ltCarCodeQuery.Value = "";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(374, 38);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(41, 12);
            this.label135.TabIndex = 43;
            this.label135.Text = "车型：";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(374, 68);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(41, 12);
            this.label133.TabIndex = 42;
            this.label133.Text = "车系：";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(197, 67);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(65, 12);
            this.label125.TabIndex = 41;
            this.label125.Text = "车辆品牌：";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(41, 67);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(53, 12);
            this.label62.TabIndex = 40;
            this.label62.Text = "车牌号：";
            // 
            // txtUserTelQuery
            // 
            this.txtUserTelQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserTelQuery.Location = new System.Drawing.Point(263, 33);
            this.txtUserTelQuery.MaxLength = 20;
            this.txtUserTelQuery.Name = "txtUserTelQuery";
            this.txtUserTelQuery.Size = new System.Drawing.Size(101, 21);
            this.txtUserTelQuery.TabIndex = 3;
            // 
            // lblVipInfo
            // 
            this.lblVipInfo.AutoSize = true;
            this.lblVipInfo.ForeColor = System.Drawing.Color.Red;
            this.lblVipInfo.Location = new System.Drawing.Point(72, 495);
            this.lblVipInfo.Name = "lblVipInfo";
            this.lblVipInfo.Size = new System.Drawing.Size(65, 12);
            this.lblVipInfo.TabIndex = 36;
            this.lblVipInfo.Text = "会员卡号：";
            // 
            // dgvUserVip
            // 
            this.dgvUserVip.AllowUserToAddRows = false;
            this.dgvUserVip.AllowUserToDeleteRows = false;
            this.dgvUserVip.AllowUserToResizeColumns = false;
            this.dgvUserVip.AllowUserToResizeRows = false;
            this.dgvUserVip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserVip.BackgroundColor = System.Drawing.Color.White;
            this.dgvUserVip.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUserVip.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserVip.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvUserVip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserVip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MembeServIdUser,
            this.CusMemberIdUserVip,
            this.UserSerType,
            this.ShopServNameUser,
            this.ShopServUnitUser,
            this.ShopServPriceUser,
            this.StateUserVip,
            this.MembeServTaleUser,
            this.MembeServCountUser,
            this.ShopServIdUser,
            this.RemarkUserVip});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserVip.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvUserVip.Location = new System.Drawing.Point(0, 510);
            this.dgvUserVip.MultiSelect = false;
            this.dgvUserVip.Name = "dgvUserVip";
            this.dgvUserVip.ReadOnly = true;
            this.dgvUserVip.RowHeadersVisible = false;
            this.dgvUserVip.RowTemplate.Height = 23;
            this.dgvUserVip.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUserVip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserVip.Size = new System.Drawing.Size(800, 98);
            this.dgvUserVip.TabIndex = 35;
            // 
            // MembeServIdUser
            // 
            this.MembeServIdUser.DataPropertyName = "MembeServId";
            this.MembeServIdUser.HeaderText = "MembeServId";
            this.MembeServIdUser.Name = "MembeServIdUser";
            this.MembeServIdUser.ReadOnly = true;
            this.MembeServIdUser.Visible = false;
            // 
            // CusMemberIdUserVip
            // 
            this.CusMemberIdUserVip.DataPropertyName = "CusMemberId";
            this.CusMemberIdUserVip.HeaderText = "CusMemberId";
            this.CusMemberIdUserVip.Name = "CusMemberIdUserVip";
            this.CusMemberIdUserVip.ReadOnly = true;
            this.CusMemberIdUserVip.Visible = false;
            // 
            // UserSerType
            // 
            this.UserSerType.DataPropertyName = "bigType";
            this.UserSerType.HeaderText = "服务分类";
            this.UserSerType.Name = "UserSerType";
            this.UserSerType.ReadOnly = true;
            this.UserSerType.Width = 150;
            // 
            // ShopServNameUser
            // 
            this.ShopServNameUser.DataPropertyName = "ShopServName";
            this.ShopServNameUser.HeaderText = "服务名称";
            this.ShopServNameUser.Name = "ShopServNameUser";
            this.ShopServNameUser.ReadOnly = true;
            this.ShopServNameUser.Width = 150;
            // 
            // ShopServUnitUser
            // 
            this.ShopServUnitUser.DataPropertyName = "ShopServUnit";
            this.ShopServUnitUser.HeaderText = "单位";
            this.ShopServUnitUser.Name = "ShopServUnitUser";
            this.ShopServUnitUser.ReadOnly = true;
            this.ShopServUnitUser.Visible = false;
            // 
            // ShopServPriceUser
            // 
            this.ShopServPriceUser.DataPropertyName = "ShopServPrice";
            this.ShopServPriceUser.HeaderText = "价格";
            this.ShopServPriceUser.Name = "ShopServPriceUser";
            this.ShopServPriceUser.ReadOnly = true;
            this.ShopServPriceUser.Width = 125;
            // 
            // StateUserVip
            // 
            this.StateUserVip.DataPropertyName = "State";
            this.StateUserVip.HeaderText = "State";
            this.StateUserVip.Name = "StateUserVip";
            this.StateUserVip.ReadOnly = true;
            this.StateUserVip.Visible = false;
            // 
            // MembeServTaleUser
            // 
            this.MembeServTaleUser.DataPropertyName = "MembeServTale";
            this.MembeServTaleUser.HeaderText = "现有次数";
            this.MembeServTaleUser.Name = "MembeServTaleUser";
            this.MembeServTaleUser.ReadOnly = true;
            // 
            // MembeServCountUser
            // 
            this.MembeServCountUser.DataPropertyName = "MembeServCount";
            this.MembeServCountUser.HeaderText = "剩余次数";
            this.MembeServCountUser.Name = "MembeServCountUser";
            this.MembeServCountUser.ReadOnly = true;
            // 
            // ShopServIdUser
            // 
            this.ShopServIdUser.DataPropertyName = "ShopServId";
            this.ShopServIdUser.HeaderText = "ShopServId";
            this.ShopServIdUser.Name = "ShopServIdUser";
            this.ShopServIdUser.ReadOnly = true;
            this.ShopServIdUser.Visible = false;
            // 
            // RemarkUserVip
            // 
            this.RemarkUserVip.DataPropertyName = "Remark";
            this.RemarkUserVip.HeaderText = "备注";
            this.RemarkUserVip.Name = "RemarkUserVip";
            this.RemarkUserVip.ReadOnly = true;
            this.RemarkUserVip.Width = 2500;
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(7, 495);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(65, 12);
            this.label132.TabIndex = 34;
            this.label132.Text = "会员信息：";
            // 
            // dgvUserCar
            // 
            this.dgvUserCar.AllowUserToAddRows = false;
            this.dgvUserCar.AllowUserToDeleteRows = false;
            this.dgvUserCar.AllowUserToResizeColumns = false;
            this.dgvUserCar.AllowUserToResizeRows = false;
            this.dgvUserCar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUserCar.BackgroundColor = System.Drawing.Color.White;
            this.dgvUserCar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUserCar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUserCar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvUserCar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUserCar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CusCarIdUser,
            this.CusCarBrandUser,
            this.CusCarVersionUser,
            this.CusCarCodeUser,
            this.CusCarRecencyUser,
            this.UserCarColor,
            this.StateUser,
            this.UserIdUserCar,
            this.CusCarTypeUser,
            this.CarActualUser,
            this.CusCarEmissionsUser,
            this.RemarkUserCar});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUserCar.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvUserCar.Location = new System.Drawing.Point(0, 411);
            this.dgvUserCar.MultiSelect = false;
            this.dgvUserCar.Name = "dgvUserCar";
            this.dgvUserCar.ReadOnly = true;
            this.dgvUserCar.RowHeadersVisible = false;
            this.dgvUserCar.RowTemplate.Height = 23;
            this.dgvUserCar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUserCar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUserCar.Size = new System.Drawing.Size(800, 77);
            this.dgvUserCar.TabIndex = 33;
            // 
            // CusCarIdUser
            // 
            this.CusCarIdUser.DataPropertyName = "CusCarId";
            this.CusCarIdUser.HeaderText = "CusCarId";
            this.CusCarIdUser.Name = "CusCarIdUser";
            this.CusCarIdUser.ReadOnly = true;
            this.CusCarIdUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CusCarIdUser.Visible = false;
            // 
            // CusCarBrandUser
            // 
            this.CusCarBrandUser.DataPropertyName = "CusCarBrand";
            this.CusCarBrandUser.HeaderText = "品牌";
            this.CusCarBrandUser.Name = "CusCarBrandUser";
            this.CusCarBrandUser.ReadOnly = true;
            this.CusCarBrandUser.Width = 80;
            // 
            // CusCarVersionUser
            // 
            this.CusCarVersionUser.DataPropertyName = "CarSeriesId";
            this.CusCarVersionUser.HeaderText = "车系";
            this.CusCarVersionUser.Name = "CusCarVersionUser";
            this.CusCarVersionUser.ReadOnly = true;
            this.CusCarVersionUser.Width = 80;
            // 
            // CusCarCodeUser
            // 
            this.CusCarCodeUser.DataPropertyName = "CusCarCode";
            this.CusCarCodeUser.HeaderText = "车牌号";
            this.CusCarCodeUser.Name = "CusCarCodeUser";
            this.CusCarCodeUser.ReadOnly = true;
            // 
            // CusCarRecencyUser
            // 
            this.CusCarRecencyUser.DataPropertyName = "CusCarRecency";
            this.CusCarRecencyUser.HeaderText = "新旧程度";
            this.CusCarRecencyUser.Name = "CusCarRecencyUser";
            this.CusCarRecencyUser.ReadOnly = true;
            this.CusCarRecencyUser.Width = 80;
            // 
            // UserCarColor
            // 
            this.UserCarColor.DataPropertyName = "CarColor";
            this.UserCarColor.HeaderText = "颜色";
            this.UserCarColor.Name = "UserCarColor";
            this.UserCarColor.ReadOnly = true;
            this.UserCarColor.Width = 60;
            // 
            // StateUser
            // 
            this.StateUser.DataPropertyName = "State";
            this.StateUser.HeaderText = "State";
            this.StateUser.Name = "StateUser";
            this.StateUser.ReadOnly = true;
            this.StateUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.StateUser.Visible = false;
            // 
            // UserIdUserCar
            // 
            this.UserIdUserCar.DataPropertyName = "UserId";
            this.UserIdUserCar.HeaderText = "UserId";
            this.UserIdUserCar.Name = "UserIdUserCar";
            this.UserIdUserCar.ReadOnly = true;
            this.UserIdUserCar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserIdUserCar.Visible = false;
            // 
            // CusCarTypeUser
            // 
            this.CusCarTypeUser.DataPropertyName = "CusCarType";
            this.CusCarTypeUser.HeaderText = "车辆类型";
            this.CusCarTypeUser.Name = "CusCarTypeUser";
            this.CusCarTypeUser.ReadOnly = true;
            // 
            // CarActualUser
            // 
            this.CarActualUser.DataPropertyName = "CarActual";
            this.CarActualUser.HeaderText = "里程";
            this.CarActualUser.Name = "CarActualUser";
            this.CarActualUser.ReadOnly = true;
            // 
            // CusCarEmissionsUser
            // 
            this.CusCarEmissionsUser.DataPropertyName = "CusCarEmissions";
            this.CusCarEmissionsUser.HeaderText = "排量";
            this.CusCarEmissionsUser.Name = "CusCarEmissionsUser";
            this.CusCarEmissionsUser.ReadOnly = true;
            // 
            // RemarkUserCar
            // 
            this.RemarkUserCar.DataPropertyName = "Remark";
            this.RemarkUserCar.HeaderText = "备注";
            this.RemarkUserCar.Name = "RemarkUserCar";
            this.RemarkUserCar.ReadOnly = true;
            this.RemarkUserCar.Width = 2500;
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(95, 33);
            this.txtUserName.MaxLength = 20;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(100, 21);
            this.txtUserName.TabIndex = 2;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(209, 37);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(53, 12);
            this.label101.TabIndex = 1;
            this.label101.Text = "手机号：";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(29, 37);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(65, 12);
            this.label100.TabIndex = 0;
            this.label100.Text = "客户名称：";
            // 
            // spUser
            // 
            this.spUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.spUser.BackColor = System.Drawing.Color.Transparent;
            this.spUser.Location = new System.Drawing.Point(327, 367);
            this.spUser.Name = "spUser";
            this.spUser.Size = new System.Drawing.Size(289, 18);
            this.spUser.TabIndex = 38;
            // 
            // dgvUser
            // 
            this.dgvUser.AllowUserToAddRows = false;
            this.dgvUser.AllowUserToDeleteRows = false;
            this.dgvUser.AllowUserToResizeColumns = false;
            this.dgvUser.AllowUserToResizeRows = false;
            this.dgvUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvUser.BackgroundColor = System.Drawing.Color.White;
            this.dgvUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvUser.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvUser.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CheckBoxUser,
            this.UserIdUser,
            this.UsernameUser,
            this.UsertypeUser,
            this.UserStateUser,
            this.telUser,
            this.MobileUser,
            this.UserQualityuser,
            this.emailuser,
            this.UserAdressuser,
            this.UserProfessionuser,
            this.UserCodeIduser,
            this.UserMonthlyIncuser,
            this.ShopIduser,
            this.UserSexuser,
            this.UserCodeuser,
            this.UserCardCodeuser,
            this.UserActiveuser,
            this.LastYearuser,
            this.LastMonthuser,
            this.CreateDateuser,
            this.CreateUserIduser,
            this.Point});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvUser.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvUser.Location = new System.Drawing.Point(0, 110);
            this.dgvUser.MultiSelect = false;
            this.dgvUser.Name = "dgvUser";
            this.dgvUser.ReadOnly = true;
            this.dgvUser.RowHeadersVisible = false;
            this.dgvUser.RowTemplate.Height = 23;
            this.dgvUser.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUser.Size = new System.Drawing.Size(800, 247);
            this.dgvUser.TabIndex = 28;
            this.dgvUser.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvUser_CellClick);
            // 
            // CheckBoxUser
            // 
            this.CheckBoxUser.HeaderText = "  ";
            this.CheckBoxUser.Name = "CheckBoxUser";
            this.CheckBoxUser.ReadOnly = true;
            this.CheckBoxUser.Visible = false;
            this.CheckBoxUser.Width = 60;
            // 
            // UserIdUser
            // 
            this.UserIdUser.DataPropertyName = "UserId";
            this.UserIdUser.HeaderText = "UserId";
            this.UserIdUser.Name = "UserIdUser";
            this.UserIdUser.ReadOnly = true;
            this.UserIdUser.Visible = false;
            // 
            // UsernameUser
            // 
            this.UsernameUser.DataPropertyName = "Username";
            this.UsernameUser.HeaderText = "名称";
            this.UsernameUser.Name = "UsernameUser";
            this.UsernameUser.ReadOnly = true;
            this.UsernameUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsernameUser.Width = 110;
            // 
            // UsertypeUser
            // 
            this.UsertypeUser.DataPropertyName = "Usertype";
            this.UsertypeUser.HeaderText = "类型";
            this.UsertypeUser.Name = "UsertypeUser";
            this.UsertypeUser.ReadOnly = true;
            this.UsertypeUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsertypeUser.Visible = false;
            this.UsertypeUser.Width = 90;
            // 
            // UserStateUser
            // 
            this.UserStateUser.DataPropertyName = "UserState";
            this.UserStateUser.HeaderText = "UserState";
            this.UserStateUser.Name = "UserStateUser";
            this.UserStateUser.ReadOnly = true;
            this.UserStateUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserStateUser.Visible = false;
            this.UserStateUser.Width = 60;
            // 
            // telUser
            // 
            this.telUser.DataPropertyName = "tel";
            this.telUser.HeaderText = "tel";
            this.telUser.Name = "telUser";
            this.telUser.ReadOnly = true;
            this.telUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.telUser.Visible = false;
            // 
            // MobileUser
            // 
            this.MobileUser.DataPropertyName = "Mobile";
            this.MobileUser.HeaderText = "手机号码";
            this.MobileUser.Name = "MobileUser";
            this.MobileUser.ReadOnly = true;
            this.MobileUser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MobileUser.Width = 110;
            // 
            // UserQualityuser
            // 
            this.UserQualityuser.DataPropertyName = "UserQuality";
            this.UserQualityuser.HeaderText = "优质度";
            this.UserQualityuser.Name = "UserQualityuser";
            this.UserQualityuser.ReadOnly = true;
            this.UserQualityuser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserQualityuser.Visible = false;
            // 
            // emailuser
            // 
            this.emailuser.DataPropertyName = "email";
            this.emailuser.HeaderText = "Email";
            this.emailuser.Name = "emailuser";
            this.emailuser.ReadOnly = true;
            this.emailuser.Visible = false;
            // 
            // UserAdressuser
            // 
            this.UserAdressuser.DataPropertyName = "UserAdress";
            this.UserAdressuser.HeaderText = "地址";
            this.UserAdressuser.Name = "UserAdressuser";
            this.UserAdressuser.ReadOnly = true;
            this.UserAdressuser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserAdressuser.Width = 280;
            // 
            // UserProfessionuser
            // 
            this.UserProfessionuser.DataPropertyName = "UserProfession";
            this.UserProfessionuser.HeaderText = "UserProfession";
            this.UserProfessionuser.Name = "UserProfessionuser";
            this.UserProfessionuser.ReadOnly = true;
            this.UserProfessionuser.Visible = false;
            // 
            // UserCodeIduser
            // 
            this.UserCodeIduser.DataPropertyName = "UserCodeId";
            this.UserCodeIduser.HeaderText = "UserCodeId";
            this.UserCodeIduser.Name = "UserCodeIduser";
            this.UserCodeIduser.ReadOnly = true;
            this.UserCodeIduser.Visible = false;
            // 
            // UserMonthlyIncuser
            // 
            this.UserMonthlyIncuser.DataPropertyName = "UserMonthlyInc";
            this.UserMonthlyIncuser.HeaderText = "UserMonthlyInc";
            this.UserMonthlyIncuser.Name = "UserMonthlyIncuser";
            this.UserMonthlyIncuser.ReadOnly = true;
            this.UserMonthlyIncuser.Visible = false;
            // 
            // ShopIduser
            // 
            this.ShopIduser.DataPropertyName = "ShopId";
            this.ShopIduser.HeaderText = "ShopId";
            this.ShopIduser.Name = "ShopIduser";
            this.ShopIduser.ReadOnly = true;
            this.ShopIduser.Visible = false;
            // 
            // UserSexuser
            // 
            this.UserSexuser.DataPropertyName = "UserSex";
            this.UserSexuser.HeaderText = "性别";
            this.UserSexuser.Name = "UserSexuser";
            this.UserSexuser.ReadOnly = true;
            this.UserSexuser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserSexuser.Visible = false;
            // 
            // UserCodeuser
            // 
            this.UserCodeuser.DataPropertyName = "UserCode";
            this.UserCodeuser.HeaderText = "编号";
            this.UserCodeuser.Name = "UserCodeuser";
            this.UserCodeuser.ReadOnly = true;
            this.UserCodeuser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UserCodeuser.Visible = false;
            this.UserCodeuser.Width = 120;
            // 
            // UserCardCodeuser
            // 
            this.UserCardCodeuser.DataPropertyName = "UserCardCode";
            this.UserCardCodeuser.HeaderText = "UserCardCode";
            this.UserCardCodeuser.Name = "UserCardCodeuser";
            this.UserCardCodeuser.ReadOnly = true;
            this.UserCardCodeuser.Visible = false;
            // 
            // UserActiveuser
            // 
            this.UserActiveuser.DataPropertyName = "UserActive";
            this.UserActiveuser.HeaderText = "UserActive";
            this.UserActiveuser.Name = "UserActiveuser";
            this.UserActiveuser.ReadOnly = true;
            this.UserActiveuser.Visible = false;
            // 
            // LastYearuser
            // 
            this.LastYearuser.DataPropertyName = "LastYear";
            this.LastYearuser.HeaderText = "LastYear";
            this.LastYearuser.Name = "LastYearuser";
            this.LastYearuser.ReadOnly = true;
            this.LastYearuser.Visible = false;
            // 
            // LastMonthuser
            // 
            this.LastMonthuser.DataPropertyName = "LastMonth";
            this.LastMonthuser.HeaderText = "LastMonth";
            this.LastMonthuser.Name = "LastMonthuser";
            this.LastMonthuser.ReadOnly = true;
            this.LastMonthuser.Visible = false;
            // 
            // CreateDateuser
            // 
            this.CreateDateuser.DataPropertyName = "CreateDate";
            this.CreateDateuser.HeaderText = "注册时间";
            this.CreateDateuser.Name = "CreateDateuser";
            this.CreateDateuser.ReadOnly = true;
            this.CreateDateuser.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CreateDateuser.Width = 2500;
            // 
            // CreateUserIduser
            // 
            this.CreateUserIduser.DataPropertyName = "CreateUserId";
            this.CreateUserIduser.HeaderText = "CreateUserId";
            this.CreateUserIduser.Name = "CreateUserIduser";
            this.CreateUserIduser.ReadOnly = true;
            this.CreateUserIduser.Visible = false;
            // 
            // Point
            // 
            this.Point.DataPropertyName = "Point";
            this.Point.HeaderText = "积分";
            this.Point.Name = "Point";
            this.Point.ReadOnly = true;
            this.Point.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Point.Visible = false;
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(7, 396);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(65, 12);
            this.label129.TabIndex = 32;
            this.label129.Text = "客户车辆：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "客户管理功能";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 95);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "客户信息：";
            // 
            // btnUserLast
            // 
            this.btnUserLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserLast.BackColor = System.Drawing.Color.Transparent;
            this.btnUserLast.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserLast.BackgroundImage")));
            this.btnUserLast.FlatAppearance.BorderSize = 0;
            this.btnUserLast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUserLast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnUserLast.Location = new System.Drawing.Point(618, 363);
            this.btnUserLast.Name = "btnUserLast";
            this.btnUserLast.Size = new System.Drawing.Size(75, 23);
            this.btnUserLast.TabIndex = 12;
            this.btnUserLast.Text = "上一页";
            this.btnUserLast.UseVisualStyleBackColor = false;
            this.btnUserLast.Click += new System.EventHandler(this.btnUserLast_Click);
            // 
            // btnUserNext
            // 
            this.btnUserNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserNext.BackColor = System.Drawing.Color.Transparent;
            this.btnUserNext.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserNext.BackgroundImage")));
            this.btnUserNext.FlatAppearance.BorderSize = 0;
            this.btnUserNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUserNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnUserNext.Location = new System.Drawing.Point(700, 363);
            this.btnUserNext.Name = "btnUserNext";
            this.btnUserNext.Size = new System.Drawing.Size(75, 23);
            this.btnUserNext.TabIndex = 13;
            this.btnUserNext.Text = "下一页";
            this.btnUserNext.UseVisualStyleBackColor = false;
            this.btnUserNext.Click += new System.EventHandler(this.btnUserNext_Click);
            // 
            // btnUserQuery
            // 
            this.btnUserQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnUserQuery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUserQuery.BackgroundImage")));
            this.btnUserQuery.FlatAppearance.BorderSize = 0;
            this.btnUserQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUserQuery.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnUserQuery.Location = new System.Drawing.Point(511, 62);
            this.btnUserQuery.Name = "btnUserQuery";
            this.btnUserQuery.Size = new System.Drawing.Size(75, 23);
            this.btnUserQuery.TabIndex = 10;
            this.btnUserQuery.Text = "查询";
            this.btnUserQuery.UseVisualStyleBackColor = false;
            this.btnUserQuery.Click += new System.EventHandler(this.btnUserQuery_Click);
            // 
            // btnNewUser
            // 
            this.btnNewUser.BackColor = System.Drawing.Color.Transparent;
            this.btnNewUser.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewUser.BackgroundImage")));
            this.btnNewUser.FlatAppearance.BorderSize = 0;
            this.btnNewUser.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnNewUser.Location = new System.Drawing.Point(593, 62);
            this.btnNewUser.Name = "btnNewUser";
            this.btnNewUser.Size = new System.Drawing.Size(75, 23);
            this.btnNewUser.TabIndex = 11;
            this.btnNewUser.Text = "＋ 新增";
            this.btnNewUser.UseVisualStyleBackColor = false;
            this.btnNewUser.Click += new System.EventHandler(this.btnUserAdd_Click);
            // 
            // UserForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.ltCarBrandQuery);
            this.Controls.Add(this.ltCarCodeQuery);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvUser);
            this.Controls.Add(this.spUser);
            this.Controls.Add(this.btnUserLast);
            this.Controls.Add(this.btnUserNext);
            this.Controls.Add(this.label141);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboUserIsVipQuery);
            this.Controls.Add(this.cboUserTypeQuery);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label166);
            this.Controls.Add(this.label129);
            this.Controls.Add(this.btnUserExeclImport);
            this.Controls.Add(this.cboCarTypeQuery);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.cboSeriesQuery);
            this.Controls.Add(this.label101);
            this.Controls.Add(this.btnUserQuery);
            this.Controls.Add(this.dgvUserCar);
            this.Controls.Add(this.label135);
            this.Controls.Add(this.label132);
            this.Controls.Add(this.label133);
            this.Controls.Add(this.dgvUserVip);
            this.Controls.Add(this.label125);
            this.Controls.Add(this.lblVipInfo);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.btnNewUser);
            this.Controls.Add(this.txtUserTelQuery);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "UserForm";
            this.Text = "UserForm";
            this.Load += new System.EventHandler(this.UserForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserVip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUserCar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.ComboBox cboUserIsVipQuery;
        private System.Windows.Forms.ComboBox cboUserTypeQuery;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Button btnUserExeclImport;
        private System.Windows.Forms.ComboBox cboCarTypeQuery;
        private System.Windows.Forms.ComboBox cboSeriesQuery;
        private ListText.ListText ltCarBrandQuery;
        private ListText.ListText ltCarCodeQuery;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox txtUserTelQuery;
        private System.Windows.Forms.Button btnNewUser;
        private System.Windows.Forms.Label lblVipInfo;
        private System.Windows.Forms.DataGridView dgvUserVip;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.DataGridView dgvUserCar;
        private System.Windows.Forms.Button btnUserQuery;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label100;
        private ListText.ShowPage spUser;
        private System.Windows.Forms.Button btnUserLast;
        private System.Windows.Forms.Button btnUserNext;
        private System.Windows.Forms.DataGridView dgvUser;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn MembeServIdUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusMemberIdUserVip;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserSerType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServNameUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServUnitUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServPriceUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateUserVip;
        private System.Windows.Forms.DataGridViewTextBoxColumn MembeServTaleUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn MembeServCountUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopServIdUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkUserVip;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarIdUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarBrandUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarVersionUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarCodeUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarRecencyUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCarColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn StateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIdUserCar;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarTypeUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CarActualUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CusCarEmissionsUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn RemarkUserCar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CheckBoxUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIdUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsernameUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsertypeUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserStateUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn telUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn MobileUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserQualityuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserAdressuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserProfessionuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCodeIduser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserMonthlyIncuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShopIduser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserSexuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCodeuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCardCodeuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserActiveuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastYearuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMonthuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateDateuser;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateUserIduser;
        private System.Windows.Forms.DataGridViewTextBoxColumn Point;
    }
}
