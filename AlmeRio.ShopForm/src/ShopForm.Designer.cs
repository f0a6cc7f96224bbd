namespace AlmeRio.ShopForm
{
    partial class ShopForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopForm));
            this.pnlShop = new System.Windows.Forms.Panel();
            this.picLogoPicture = new System.Windows.Forms.PictureBox();
            this.btnLogo = new System.Windows.Forms.Button();
            this.lstSUCounty = new System.Windows.Forms.ListBox();
            this.lblShopCity = new System.Windows.Forms.Label();
            this.lblShopAdd = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkSUAdornment = new System.Windows.Forms.CheckBox();
            this.chkSUVideo = new System.Windows.Forms.CheckBox();
            this.chkSUWash = new System.Windows.Forms.CheckBox();
            this.chkSUMaintenance = new System.Windows.Forms.CheckBox();
            this.chkSUFastRepair = new System.Windows.Forms.CheckBox();
            this.chkSUAccessories = new System.Windows.Forms.CheckBox();
            this.chkSUProfMaintenance = new System.Windows.Forms.CheckBox();
            this.chkSUSafety = new System.Windows.Forms.CheckBox();
            this.chkSURefit = new System.Windows.Forms.CheckBox();
            this.lblSUMessage = new System.Windows.Forms.Label();
            this.cboSUCity = new System.Windows.Forms.ComboBox();
            this.cboSUProvince = new System.Windows.Forms.ComboBox();
            this.txtSUBossHead = new System.Windows.Forms.TextBox();
            this.txtSUMobile = new System.Windows.Forms.TextBox();
            this.txtSUCounty = new System.Windows.Forms.TextBox();
            this.txtSUAbbr = new System.Windows.Forms.TextBox();
            this.txtSUName = new System.Windows.Forms.TextBox();
            this.txtSCode = new System.Windows.Forms.TextBox();
            this.btnSUSave = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblShopName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSUTel = new System.Windows.Forms.TextBox();
            this.txtSUPostCode = new System.Windows.Forms.TextBox();
            this.txtSUAdress = new System.Windows.Forms.TextBox();
            this.pnlShop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoPicture)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlShop
            // 
            this.pnlShop.Controls.Add(this.picLogoPicture);
            this.pnlShop.Controls.Add(this.btnLogo);
            this.pnlShop.Controls.Add(this.lstSUCounty);
            this.pnlShop.Controls.Add(this.lblShopCity);
            this.pnlShop.Controls.Add(this.lblShopAdd);
            this.pnlShop.Controls.Add(this.label164);
            this.pnlShop.Controls.Add(this.groupBox9);
            this.pnlShop.Controls.Add(this.lblSUMessage);
            this.pnlShop.Controls.Add(this.cboSUCity);
            this.pnlShop.Controls.Add(this.cboSUProvince);
            this.pnlShop.Controls.Add(this.txtSUBossHead);
            this.pnlShop.Controls.Add(this.txtSUMobile);
            this.pnlShop.Controls.Add(this.txtSUCounty);
            this.pnlShop.Controls.Add(this.txtSUAbbr);
            this.pnlShop.Controls.Add(this.txtSUName);
            this.pnlShop.Controls.Add(this.txtSCode);
            this.pnlShop.Controls.Add(this.btnSUSave);
            this.pnlShop.Controls.Add(this.label16);
            this.pnlShop.Controls.Add(this.label15);
            this.pnlShop.Controls.Add(this.label14);
            this.pnlShop.Controls.Add(this.label13);
            this.pnlShop.Controls.Add(this.label17);
            this.pnlShop.Controls.Add(this.label21);
            this.pnlShop.Controls.Add(this.label84);
            this.pnlShop.Controls.Add(this.label22);
            this.pnlShop.Controls.Add(this.lblShopName);
            this.pnlShop.Controls.Add(this.label1);
            this.pnlShop.Controls.Add(this.label155);
            this.pnlShop.Controls.Add(this.label23);
            this.pnlShop.Controls.Add(this.label24);
            this.pnlShop.Controls.Add(this.label25);
            this.pnlShop.Controls.Add(this.txtSUTel);
            this.pnlShop.Controls.Add(this.txtSUPostCode);
            this.pnlShop.Controls.Add(this.txtSUAdress);
            this.pnlShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlShop.Location = new System.Drawing.Point(0, 0);
            this.pnlShop.Name = "pnlShop";
            this.pnlShop.Size = new System.Drawing.Size(957, 534);
            this.pnlShop.TabIndex = 77;
            this.pnlShop.Visible = false;
            // 
            // picLogoPicture
            // 
            this.picLogoPicture.BackColor = System.Drawing.Color.White;
            this.picLogoPicture.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLogoPicture.ErrorImage = null;
            this.picLogoPicture.Location = new System.Drawing.Point(212, 406);
            this.picLogoPicture.Name = "picLogoPicture";
            this.picLogoPicture.Size = new System.Drawing.Size(90, 90);
            this.picLogoPicture.TabIndex = 95;
            this.picLogoPicture.TabStop = false;
            // 
            // btnLogo
            // 
            this.btnLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLogo.BackgroundImage")));
            this.btnLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLogo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btnLogo.FlatAppearance.BorderSize = 0;
            this.btnLogo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLogo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnLogo.Location = new System.Drawing.Point(92, 425);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(75, 23);
            this.btnLogo.TabIndex = 20;
            this.btnLogo.Text = "上传Logo";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // lstSUCounty
            // 
            this.lstSUCounty.FormattingEnabled = true;
            this.lstSUCounty.ItemHeight = 12;
            this.lstSUCounty.Location = new System.Drawing.Point(243, 158);
            this.lstSUCounty.Name = "lstSUCounty";
            this.lstSUCounty.Size = new System.Drawing.Size(59, 88);
            this.lstSUCounty.TabIndex = 26;
            this.lstSUCounty.Visible = false;
            this.lstSUCounty.SelectedIndexChanged += new System.EventHandler(this.lstSUCounty_SelectedIndexChanged);
            // 
            // lblShopCity
            // 
            this.lblShopCity.AutoSize = true;
            this.lblShopCity.ForeColor = System.Drawing.Color.Red;
            this.lblShopCity.Location = new System.Drawing.Point(320, 141);
            this.lblShopCity.Name = "lblShopCity";
            this.lblShopCity.Size = new System.Drawing.Size(125, 12);
            this.lblShopCity.TabIndex = 25;
            this.lblShopCity.Text = "请选择门店所在城市！";
            this.lblShopCity.Visible = false;
            // 
            // lblShopAdd
            // 
            this.lblShopAdd.AutoSize = true;
            this.lblShopAdd.ForeColor = System.Drawing.Color.Red;
            this.lblShopAdd.Location = new System.Drawing.Point(320, 173);
            this.lblShopAdd.Name = "lblShopAdd";
            this.lblShopAdd.Size = new System.Drawing.Size(101, 12);
            this.lblShopAdd.TabIndex = 25;
            this.lblShopAdd.Text = "请填写门店地址！";
            this.lblShopAdd.Visible = false;
            // 
            // label164
            // 
            this.label164.AutoSize = true;
            this.label164.ForeColor = System.Drawing.Color.Red;
            this.label164.Location = new System.Drawing.Point(304, 173);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(11, 12);
            this.label164.TabIndex = 22;
            this.label164.Text = "*";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkSUAdornment);
            this.groupBox9.Controls.Add(this.chkSUVideo);
            this.groupBox9.Controls.Add(this.chkSUWash);
            this.groupBox9.Controls.Add(this.chkSUMaintenance);
            this.groupBox9.Controls.Add(this.chkSUFastRepair);
            this.groupBox9.Controls.Add(this.chkSUAccessories);
            this.groupBox9.Controls.Add(this.chkSUProfMaintenance);
            this.groupBox9.Controls.Add(this.chkSUSafety);
            this.groupBox9.Controls.Add(this.chkSURefit);
            this.groupBox9.Location = new System.Drawing.Point(92, 330);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(341, 62);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            // 
            // chkSUAdornment
            // 
            this.chkSUAdornment.AutoSize = true;
            this.chkSUAdornment.Location = new System.Drawing.Point(6, 14);
            this.chkSUAdornment.Name = "chkSUAdornment";
            this.chkSUAdornment.Size = new System.Drawing.Size(48, 16);
            this.chkSUAdornment.TabIndex = 11;
            this.chkSUAdornment.Text = "装饰";
            this.chkSUAdornment.UseVisualStyleBackColor = true;
            // 
            // chkSUVideo
            // 
            this.chkSUVideo.AutoSize = true;
            this.chkSUVideo.Location = new System.Drawing.Point(180, 41);
            this.chkSUVideo.Name = "chkSUVideo";
            this.chkSUVideo.Size = new System.Drawing.Size(72, 16);
            this.chkSUVideo.TabIndex = 19;
            this.chkSUVideo.Text = "影音系统";
            this.chkSUVideo.UseVisualStyleBackColor = true;
            // 
            // chkSUWash
            // 
            this.chkSUWash.AutoSize = true;
            this.chkSUWash.Location = new System.Drawing.Point(262, 14);
            this.chkSUWash.Name = "chkSUWash";
            this.chkSUWash.Size = new System.Drawing.Size(72, 16);
            this.chkSUWash.TabIndex = 15;
            this.chkSUWash.Text = "洗车美容";
            this.chkSUWash.UseVisualStyleBackColor = true;
            // 
            // chkSUMaintenance
            // 
            this.chkSUMaintenance.AutoSize = true;
            this.chkSUMaintenance.Location = new System.Drawing.Point(122, 14);
            this.chkSUMaintenance.Name = "chkSUMaintenance";
            this.chkSUMaintenance.Size = new System.Drawing.Size(48, 16);
            this.chkSUMaintenance.TabIndex = 13;
            this.chkSUMaintenance.Text = "保养";
            this.chkSUMaintenance.UseVisualStyleBackColor = true;
            // 
            // chkSUFastRepair
            // 
            this.chkSUFastRepair.AutoSize = true;
            this.chkSUFastRepair.Location = new System.Drawing.Point(6, 41);
            this.chkSUFastRepair.Name = "chkSUFastRepair";
            this.chkSUFastRepair.Size = new System.Drawing.Size(48, 16);
            this.chkSUFastRepair.TabIndex = 16;
            this.chkSUFastRepair.Text = "快修";
            this.chkSUFastRepair.UseVisualStyleBackColor = true;
            // 
            // chkSUAccessories
            // 
            this.chkSUAccessories.AutoSize = true;
            this.chkSUAccessories.Location = new System.Drawing.Point(64, 14);
            this.chkSUAccessories.Name = "chkSUAccessories";
            this.chkSUAccessories.Size = new System.Drawing.Size(48, 16);
            this.chkSUAccessories.TabIndex = 12;
            this.chkSUAccessories.Text = "饰品";
            this.chkSUAccessories.UseVisualStyleBackColor = true;
            // 
            // chkSUProfMaintenance
            // 
            this.chkSUProfMaintenance.AutoSize = true;
            this.chkSUProfMaintenance.Location = new System.Drawing.Point(180, 14);
            this.chkSUProfMaintenance.Name = "chkSUProfMaintenance";
            this.chkSUProfMaintenance.Size = new System.Drawing.Size(72, 16);
            this.chkSUProfMaintenance.TabIndex = 14;
            this.chkSUProfMaintenance.Text = "专业维修";
            this.chkSUProfMaintenance.UseVisualStyleBackColor = true;
            // 
            // chkSUSafety
            // 
            this.chkSUSafety.AutoSize = true;
            this.chkSUSafety.Location = new System.Drawing.Point(122, 41);
            this.chkSUSafety.Name = "chkSUSafety";
            this.chkSUSafety.Size = new System.Drawing.Size(48, 16);
            this.chkSUSafety.TabIndex = 18;
            this.chkSUSafety.Text = "保险";
            this.chkSUSafety.UseVisualStyleBackColor = true;
            // 
            // chkSURefit
            // 
            this.chkSURefit.AutoSize = true;
            this.chkSURefit.Location = new System.Drawing.Point(64, 41);
            this.chkSURefit.Name = "chkSURefit";
            this.chkSURefit.Size = new System.Drawing.Size(48, 16);
            this.chkSURefit.TabIndex = 17;
            this.chkSURefit.Text = "改装";
            this.chkSURefit.UseVisualStyleBackColor = true;
            // 
            // lblSUMessage
            // 
            this.lblSUMessage.AutoSize = true;
            this.lblSUMessage.Location = new System.Drawing.Point(156, 22);
            this.lblSUMessage.Name = "lblSUMessage";
            this.lblSUMessage.Size = new System.Drawing.Size(0, 12);
            this.lblSUMessage.TabIndex = 5;
            // 
            // cboSUCity
            // 
            this.cboSUCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSUCity.FormattingEnabled = true;
            this.cboSUCity.Location = new System.Drawing.Point(166, 137);
            this.cboSUCity.Name = "cboSUCity";
            this.cboSUCity.Size = new System.Drawing.Size(75, 20);
            this.cboSUCity.TabIndex = 4;
            this.cboSUCity.Validated += new System.EventHandler(this.cboSUCity_Validated);
            // 
            // cboSUProvince
            // 
            this.cboSUProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSUProvince.FormattingEnabled = true;
            this.cboSUProvince.Location = new System.Drawing.Point(92, 137);
            this.cboSUProvince.Name = "cboSUProvince";
            this.cboSUProvince.Size = new System.Drawing.Size(73, 20);
            this.cboSUProvince.TabIndex = 3;
            this.cboSUProvince.SelectedIndexChanged += new System.EventHandler(this.cboSUProvince_SelectedIndexChanged);
            this.cboSUProvince.Validated += new System.EventHandler(this.cboSUProvince_Validated);
            // 
            // txtSUBossHead
            // 
            this.txtSUBossHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUBossHead.Location = new System.Drawing.Point(92, 305);
            this.txtSUBossHead.Name = "txtSUBossHead";
            this.txtSUBossHead.Size = new System.Drawing.Size(210, 21);
            this.txtSUBossHead.TabIndex = 10;
            // 
            // txtSUMobile
            // 
            this.txtSUMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUMobile.Location = new System.Drawing.Point(92, 271);
            this.txtSUMobile.MaxLength = 12;
            this.txtSUMobile.Name = "txtSUMobile";
            this.txtSUMobile.Size = new System.Drawing.Size(210, 21);
            this.txtSUMobile.TabIndex = 9;
            this.txtSUMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSUMobile_KeyPress);
            // 
            // txtSUCounty
            // 
            this.txtSUCounty.Location = new System.Drawing.Point(243, 137);
            this.txtSUCounty.MaxLength = 10;
            this.txtSUCounty.Name = "txtSUCounty";
            this.txtSUCounty.Size = new System.Drawing.Size(59, 21);
            this.txtSUCounty.TabIndex = 5;
            this.txtSUCounty.Enter += new System.EventHandler(this.txtSUCounty_Enter);
            this.txtSUCounty.Leave += new System.EventHandler(this.txtSUCounty_Leave);
            // 
            // txtSUAbbr
            // 
            this.txtSUAbbr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUAbbr.Location = new System.Drawing.Point(92, 101);
            this.txtSUAbbr.MaxLength = 10;
            this.txtSUAbbr.Name = "txtSUAbbr";
            this.txtSUAbbr.Size = new System.Drawing.Size(210, 21);
            this.txtSUAbbr.TabIndex = 2;
            this.txtSUAbbr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSUAbbr_KeyPress);
            // 
            // txtSUName
            // 
            this.txtSUName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUName.Location = new System.Drawing.Point(92, 72);
            this.txtSUName.MaxLength = 20;
            this.txtSUName.Name = "txtSUName";
            this.txtSUName.Size = new System.Drawing.Size(210, 21);
            this.txtSUName.TabIndex = 1;
            this.txtSUName.Validated += new System.EventHandler(this.txtSUName_Validated);
            // 
            // txtSCode
            // 
            this.txtSCode.BackColor = System.Drawing.Color.White;
            this.txtSCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSCode.Location = new System.Drawing.Point(92, 40);
            this.txtSCode.Name = "txtSCode";
            this.txtSCode.ReadOnly = true;
            this.txtSCode.Size = new System.Drawing.Size(210, 21);
            this.txtSCode.TabIndex = 2;
            this.txtSCode.Text = "系统自动生成";
            this.txtSCode.Visible = false;
            // 
            // btnSUSave
            // 
            this.btnSUSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSUSave.BackgroundImage")));
            this.btnSUSave.FlatAppearance.BorderSize = 0;
            this.btnSUSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSUSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSUSave.Location = new System.Drawing.Point(92, 476);
            this.btnSUSave.Name = "btnSUSave";
            this.btnSUSave.Size = new System.Drawing.Size(75, 23);
            this.btnSUSave.TabIndex = 21;
            this.btnSUSave.Text = "保存";
            this.btnSUSave.UseVisualStyleBackColor = true;
            this.btnSUSave.Click += new System.EventHandler(this.btnSUSave_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(13, 309);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "门店联系人：";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(25, 275);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "门店手机：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(25, 241);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "门店电话：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 207);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "门店邮编：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(25, 173);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "门店地址：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(25, 141);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "所 在 地：";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(25, 339);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(65, 12);
            this.label84.TabIndex = 0;
            this.label84.Text = "主营业务：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(25, 105);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "门店简称：";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.ForeColor = System.Drawing.Color.Red;
            this.lblShopName.Location = new System.Drawing.Point(320, 76);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(101, 12);
            this.lblShopName.TabIndex = 0;
            this.lblShopName.Text = "请填写门店名称！";
            this.lblShopName.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(304, 141);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "*";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.ForeColor = System.Drawing.Color.Red;
            this.label155.Location = new System.Drawing.Point(304, 76);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(11, 12);
            this.label155.TabIndex = 0;
            this.label155.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(25, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 0;
            this.label23.Text = "门店名称：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 44);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 0;
            this.label24.Text = "门店编号：";
            this.label24.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(3, 4);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 16);
            this.label25.TabIndex = 0;
            this.label25.Text = "门店信息管理";
            // 
            // txtSUTel
            // 
            this.txtSUTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUTel.Location = new System.Drawing.Point(92, 237);
            this.txtSUTel.MaxLength = 11;
            this.txtSUTel.Name = "txtSUTel";
            this.txtSUTel.Size = new System.Drawing.Size(210, 21);
            this.txtSUTel.TabIndex = 8;
            this.txtSUTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSUTel_KeyPress);
            // 
            // txtSUPostCode
            // 
            this.txtSUPostCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUPostCode.Location = new System.Drawing.Point(92, 203);
            this.txtSUPostCode.MaxLength = 6;
            this.txtSUPostCode.Name = "txtSUPostCode";
            this.txtSUPostCode.Size = new System.Drawing.Size(210, 21);
            this.txtSUPostCode.TabIndex = 7;
            this.txtSUPostCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSUPostCode_KeyPress);
            // 
            // txtSUAdress
            // 
            this.txtSUAdress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSUAdress.Location = new System.Drawing.Point(92, 169);
            this.txtSUAdress.MaxLength = 30;
            this.txtSUAdress.Name = "txtSUAdress";
            this.txtSUAdress.Size = new System.Drawing.Size(210, 21);
            this.txtSUAdress.TabIndex = 6;
            this.txtSUAdress.Validated += new System.EventHandler(this.txtSUAdress_Validated);
            // 
            // ShopForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.ClientSize = new System.Drawing.Size(957, 534);
            this.Controls.Add(this.pnlShop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ShopForm";
            this.Text = "ShopForm";
            this.Load += new System.EventHandler(this.ShopForm_Load);
            this.pnlShop.ResumeLayout(false);
            this.pnlShop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogoPicture)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlShop;
        private System.Windows.Forms.ListBox lstSUCounty;
        private System.Windows.Forms.Label lblShopAdd;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox chkSUAdornment;
        private System.Windows.Forms.CheckBox chkSUVideo;
        private System.Windows.Forms.CheckBox chkSUWash;
        private System.Windows.Forms.CheckBox chkSUMaintenance;
        private System.Windows.Forms.CheckBox chkSUFastRepair;
        private System.Windows.Forms.CheckBox chkSUAccessories;
        private System.Windows.Forms.CheckBox chkSUProfMaintenance;
        private System.Windows.Forms.CheckBox chkSUSafety;
        private System.Windows.Forms.CheckBox chkSURefit;
        private System.Windows.Forms.Label lblSUMessage;
        private System.Windows.Forms.ComboBox cboSUCity;
        private System.Windows.Forms.ComboBox cboSUProvince;
        private System.Windows.Forms.TextBox txtSUBossHead;
        private System.Windows.Forms.TextBox txtSUMobile;
        private System.Windows.Forms.TextBox txtSUTel;
        private System.Windows.Forms.TextBox txtSUPostCode;
        private System.Windows.Forms.TextBox txtSUAdress;
        private System.Windows.Forms.TextBox txtSUCounty;
        private System.Windows.Forms.TextBox txtSUAbbr;
        private System.Windows.Forms.TextBox txtSUName;
        private System.Windows.Forms.TextBox txtSCode;
        private System.Windows.Forms.Button btnSUSave;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblShopCity;
        private System.Windows.Forms.PictureBox picLogoPicture;
    }
}
