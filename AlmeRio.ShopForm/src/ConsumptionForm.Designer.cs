namespace AlmeRio.ShopForm
{
    partial class ConsumptionForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumptionForm));
            this.lblOCMobile = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.txtOCCTel = new System.Windows.Forms.TextBox();
            this.txtOCCTelF = new System.Windows.Forms.TextBox();
            this.cboOCCType = new System.Windows.Forms.ComboBox();
            this.txtOCCName = new System.Windows.Forms.TextBox();
            this.txtOCCMobile = new System.Windows.Forms.TextBox();
            this.cboOCCCarType = new System.Windows.Forms.ComboBox();
            this.cboOCCCarVersion = new System.Windows.Forms.ComboBox();
            this.btnOCSConsumption = new System.Windows.Forms.Button();
            this.label263 = new System.Windows.Forms.Label();
            this.label228 = new System.Windows.Forms.Label();
            this.label227 = new System.Windows.Forms.Label();
            this.lblMemberCode = new System.Windows.Forms.Label();
            this.label222 = new System.Windows.Forms.Label();
            this.label154 = new System.Windows.Forms.Label();
            this.label221 = new System.Windows.Forms.Label();
            this.label219 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.txtOCCMemberCode = new System.Windows.Forms.TextBox();
            this.txtOCCMemberBal = new System.Windows.Forms.TextBox();
            this.cboOCCMemberType = new System.Windows.Forms.ComboBox();
            this.label159 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.label229 = new System.Windows.Forms.Label();
            this.label220 = new System.Windows.Forms.Label();
            this.label217 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.pnlConsumption = new System.Windows.Forms.Panel();
            this.lstOCCCarCode = new ListText.ListText();
            this.lstOCCCarBrand = new ListText.ListText();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlConsumption.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOCMobile
            // 
            this.lblOCMobile.AutoSize = true;
            this.lblOCMobile.ForeColor = System.Drawing.Color.Red;
            this.lblOCMobile.Location = new System.Drawing.Point(368, 276);
            this.lblOCMobile.Name = "lblOCMobile";
            this.lblOCMobile.Size = new System.Drawing.Size(113, 12);
            this.lblOCMobile.TabIndex = 31;
            this.lblOCMobile.Text = "手机号码格式错误！";
            this.lblOCMobile.Visible = false;
            // 
            // label226
            // 
            this.label226.AutoSize = true;
            this.label226.Location = new System.Drawing.Point(201, 309);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(11, 12);
            this.label226.TabIndex = 30;
            this.label226.Text = "-";
            // 
            // txtOCCTel
            // 
            this.txtOCCTel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCTel.Location = new System.Drawing.Point(216, 305);
            this.txtOCCTel.MaxLength = 8;
            this.txtOCCTel.Name = "txtOCCTel";
            this.txtOCCTel.Size = new System.Drawing.Size(153, 21);
            this.txtOCCTel.TabIndex = 8;
            this.txtOCCTel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOCCTel_KeyPress);
            // 
            // txtOCCTelF
            // 
            this.txtOCCTelF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCTelF.Location = new System.Drawing.Point(153, 305);
            this.txtOCCTelF.MaxLength = 4;
            this.txtOCCTelF.Name = "txtOCCTelF";
            this.txtOCCTelF.Size = new System.Drawing.Size(43, 21);
            this.txtOCCTelF.TabIndex = 7;
            this.txtOCCTelF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOCCTelF_KeyPress);
            // 
            // cboOCCType
            // 
            this.cboOCCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOCCType.Enabled = false;
            this.cboOCCType.FormattingEnabled = true;
            this.cboOCCType.Items.AddRange(new object[] {
            "普通",
            "会员"});
            this.cboOCCType.Location = new System.Drawing.Point(153, 339);
            this.cboOCCType.Name = "cboOCCType";
            this.cboOCCType.Size = new System.Drawing.Size(214, 20);
            this.cboOCCType.TabIndex = 9;
            this.cboOCCType.SelectedIndexChanged += new System.EventHandler(this.cboOCCType_SelectedIndexChanged);
            // 
            // txtOCCName
            // 
            this.txtOCCName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCName.Location = new System.Drawing.Point(153, 237);
            this.txtOCCName.MaxLength = 10;
            this.txtOCCName.Name = "txtOCCName";
            this.txtOCCName.Size = new System.Drawing.Size(214, 21);
            this.txtOCCName.TabIndex = 5;
            // 
            // txtOCCMobile
            // 
            this.txtOCCMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCMobile.Location = new System.Drawing.Point(153, 271);
            this.txtOCCMobile.MaxLength = 12;
            this.txtOCCMobile.Name = "txtOCCMobile";
            this.txtOCCMobile.Size = new System.Drawing.Size(214, 21);
            this.txtOCCMobile.TabIndex = 6;
            this.txtOCCMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOCCMobile_KeyPress);
            this.txtOCCMobile.Validated += new System.EventHandler(this.txtOCCMobile_Validated);
            // 
            // cboOCCCarType
            // 
            this.cboOCCCarType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOCCCarType.FormattingEnabled = true;
            this.cboOCCCarType.Location = new System.Drawing.Point(153, 173);
            this.cboOCCCarType.Name = "cboOCCCarType";
            this.cboOCCCarType.Size = new System.Drawing.Size(214, 20);
            this.cboOCCCarType.TabIndex = 4;
            // 
            // cboOCCCarVersion
            // 
            this.cboOCCCarVersion.FormattingEnabled = true;
            this.cboOCCCarVersion.Location = new System.Drawing.Point(153, 140);
            this.cboOCCCarVersion.MaxLength = 20;
            this.cboOCCCarVersion.Name = "cboOCCCarVersion";
            this.cboOCCCarVersion.Size = new System.Drawing.Size(214, 20);
            this.cboOCCCarVersion.TabIndex = 3;
            // 
            // btnOCSConsumption
            // 
            this.btnOCSConsumption.BackColor = System.Drawing.Color.Transparent;
            this.btnOCSConsumption.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOCSConsumption.BackgroundImage")));
            this.btnOCSConsumption.FlatAppearance.BorderSize = 0;
            this.btnOCSConsumption.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOCSConsumption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnOCSConsumption.Location = new System.Drawing.Point(153, 526);
            this.btnOCSConsumption.Name = "btnOCSConsumption";
            this.btnOCSConsumption.Size = new System.Drawing.Size(75, 23);
            this.btnOCSConsumption.TabIndex = 13;
            this.btnOCSConsumption.Text = "客户开单";
            this.btnOCSConsumption.UseVisualStyleBackColor = false;
            this.btnOCSConsumption.Click += new System.EventHandler(this.btnOCSConsumption_Click);
            // 
            // label263
            // 
            this.label263.AutoSize = true;
            this.label263.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label263.Location = new System.Drawing.Point(46, 204);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(106, 21);
            this.label263.TabIndex = 40;
            this.label263.Text = "客户基本信息";
            // 
            // label228
            // 
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label228.Location = new System.Drawing.Point(62, 371);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(90, 21);
            this.label228.TabIndex = 28;
            this.label228.Text = "会员卡信息";
            // 
            // label227
            // 
            this.label227.AutoSize = true;
            this.label227.Location = new System.Drawing.Point(87, 241);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(65, 12);
            this.label227.TabIndex = 29;
            this.label227.Text = "客户名称：";
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.AutoSize = true;
            this.lblMemberCode.ForeColor = System.Drawing.Color.Red;
            this.lblMemberCode.Location = new System.Drawing.Point(368, 413);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(0, 12);
            this.lblMemberCode.TabIndex = 31;
            // 
            // label222
            // 
            this.label222.AutoSize = true;
            this.label222.Location = new System.Drawing.Point(87, 412);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(65, 12);
            this.label222.TabIndex = 34;
            this.label222.Text = "会员卡号：";
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.Location = new System.Drawing.Point(87, 446);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(65, 12);
            this.label154.TabIndex = 34;
            this.label154.Text = "会员类型：";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(87, 275);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(65, 12);
            this.label221.TabIndex = 35;
            this.label221.Text = "客户手机：";
            // 
            // label219
            // 
            this.label219.AutoSize = true;
            this.label219.Location = new System.Drawing.Point(87, 309);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(65, 12);
            this.label219.TabIndex = 37;
            this.label219.Text = "客户固话：";
            // 
            // label218
            // 
            this.label218.AutoSize = true;
            this.label218.Location = new System.Drawing.Point(87, 479);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(65, 12);
            this.label218.TabIndex = 38;
            this.label218.Text = "充值金额：";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(87, 342);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(65, 12);
            this.label210.TabIndex = 41;
            this.label210.Text = "客户类型：";
            // 
            // txtOCCMemberCode
            // 
            this.txtOCCMemberCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCMemberCode.Location = new System.Drawing.Point(153, 408);
            this.txtOCCMemberCode.Name = "txtOCCMemberCode";
            this.txtOCCMemberCode.Size = new System.Drawing.Size(214, 21);
            this.txtOCCMemberCode.TabIndex = 10;
            this.txtOCCMemberCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOCCMemberCode_KeyPress);
            this.txtOCCMemberCode.Validated += new System.EventHandler(this.txtOCCMemberCode_Validated);
            // 
            // txtOCCMemberBal
            // 
            this.txtOCCMemberBal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOCCMemberBal.Location = new System.Drawing.Point(153, 475);
            this.txtOCCMemberBal.MaxLength = 12;
            this.txtOCCMemberBal.Name = "txtOCCMemberBal";
            this.txtOCCMemberBal.Size = new System.Drawing.Size(214, 21);
            this.txtOCCMemberBal.TabIndex = 12;
            this.txtOCCMemberBal.Text = "0.00";
            this.txtOCCMemberBal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOCCMemberBal_KeyPress);
            // 
            // cboOCCMemberType
            // 
            this.cboOCCMemberType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOCCMemberType.FormattingEnabled = true;
            this.cboOCCMemberType.Location = new System.Drawing.Point(153, 442);
            this.cboOCCMemberType.Name = "cboOCCMemberType";
            this.cboOCCMemberType.Size = new System.Drawing.Size(214, 20);
            this.cboOCCMemberType.TabIndex = 11;
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(87, 76);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(65, 12);
            this.label159.TabIndex = 57;
            this.label159.Text = "车 牌 号：";
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.ForeColor = System.Drawing.Color.Red;
            this.label139.Location = new System.Drawing.Point(370, 76);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(11, 12);
            this.label139.TabIndex = 56;
            this.label139.Text = "*";
            // 
            // label229
            // 
            this.label229.AutoSize = true;
            this.label229.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label229.Location = new System.Drawing.Point(46, 41);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(106, 21);
            this.label229.TabIndex = 61;
            this.label229.Text = "客户车辆信息";
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(87, 110);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(65, 12);
            this.label220.TabIndex = 59;
            this.label220.Text = "品    牌：";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(87, 144);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(65, 12);
            this.label217.TabIndex = 60;
            this.label217.Text = "车    系：";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(87, 176);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(65, 12);
            this.label215.TabIndex = 58;
            this.label215.Text = "车    型：";
            // 
            // pnlConsumption
            // 
            this.pnlConsumption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.pnlConsumption.Controls.Add(this.lstOCCCarCode);
            this.pnlConsumption.Controls.Add(this.lstOCCCarBrand);
            this.pnlConsumption.Controls.Add(this.cboOCCCarVersion);
            this.pnlConsumption.Controls.Add(this.cboOCCCarType);
            this.pnlConsumption.Controls.Add(this.label1);
            this.pnlConsumption.Controls.Add(this.label229);
            this.pnlConsumption.Controls.Add(this.label215);
            this.pnlConsumption.Controls.Add(this.label217);
            this.pnlConsumption.Controls.Add(this.lblOCMobile);
            this.pnlConsumption.Controls.Add(this.label220);
            this.pnlConsumption.Controls.Add(this.label226);
            this.pnlConsumption.Controls.Add(this.label139);
            this.pnlConsumption.Controls.Add(this.label159);
            this.pnlConsumption.Controls.Add(this.lblMemberCode);
            this.pnlConsumption.Controls.Add(this.label222);
            this.pnlConsumption.Controls.Add(this.label210);
            this.pnlConsumption.Controls.Add(this.label227);
            this.pnlConsumption.Controls.Add(this.label218);
            this.pnlConsumption.Controls.Add(this.label154);
            this.pnlConsumption.Controls.Add(this.label228);
            this.pnlConsumption.Controls.Add(this.label219);
            this.pnlConsumption.Controls.Add(this.label221);
            this.pnlConsumption.Controls.Add(this.label263);
            this.pnlConsumption.Controls.Add(this.txtOCCName);
            this.pnlConsumption.Controls.Add(this.txtOCCMobile);
            this.pnlConsumption.Controls.Add(this.txtOCCTelF);
            this.pnlConsumption.Controls.Add(this.cboOCCType);
            this.pnlConsumption.Controls.Add(this.txtOCCMemberCode);
            this.pnlConsumption.Controls.Add(this.cboOCCMemberType);
            this.pnlConsumption.Controls.Add(this.txtOCCMemberBal);
            this.pnlConsumption.Controls.Add(this.btnOCSConsumption);
            this.pnlConsumption.Controls.Add(this.txtOCCTel);
            this.pnlConsumption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConsumption.Location = new System.Drawing.Point(0, 0);
            this.pnlConsumption.Margin = new System.Windows.Forms.Padding(0);
            this.pnlConsumption.Name = "pnlConsumption";
            this.pnlConsumption.Size = new System.Drawing.Size(750, 586);
            this.pnlConsumption.TabIndex = 62;
            this.pnlConsumption.Visible = false;
            // 
            // lstOCCCarCode
            // 
            this.lstOCCCarCode.BackColor = System.Drawing.Color.Transparent;
            this.lstOCCCarCode.BindText = null;
            this.lstOCCCarCode.BindValue = null;
            this.lstOCCCarCode.DataSource = null;
            this.lstOCCCarCode.Jm = "";
            this.lstOCCCarCode.Location = new System.Drawing.Point(153, 72);
            this.lstOCCCarCode.MaxLength = 20;
            this.lstOCCCarCode.Name = "lstOCCCarCode";
            this.lstOCCCarCode.ShowText = "";
            this.lstOCCCarCode.Size = new System.Drawing.Size(215, 21);
            this.lstOCCCarCode.TabIndex = 1;
            this.lstOCCCarCode.TextValue = "";
            this.lstOCCCarCode.Value = "";
            this.lstOCCCarCode.TextValueChange += new ListText.ListText.UserHandler(this.lstOCCCarCode_TextValueChange);
            this.lstOCCCarCode.TextChange += new ListText.ListText.UserHandler(this.lstOCCCarCode_TextChange);
            this.lstOCCCarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lstOCCCarCode_KeyPress);
            // 
            // lstOCCCarBrand
            // 
            this.lstOCCCarBrand.BackColor = System.Drawing.Color.Transparent;
            this.lstOCCCarBrand.BindText = null;
            this.lstOCCCarBrand.BindValue = null;
            this.lstOCCCarBrand.DataSource = null;
            this.lstOCCCarBrand.Jm = "";
            this.lstOCCCarBrand.Location = new System.Drawing.Point(153, 106);
            this.lstOCCCarBrand.MaxLength = 32767;
            this.lstOCCCarBrand.Name = "lstOCCCarBrand";
            this.lstOCCCarBrand.ShowText = "";
            this.lstOCCCarBrand.Size = new System.Drawing.Size(214, 21);
            this.lstOCCCarBrand.TabIndex = 2;
            this.lstOCCCarBrand.TextValue = "";
            this.lstOCCCarBrand.Value = "";
            this.lstOCCCarBrand.TextValueChange += new ListText.ListText.UserHandler(this.lstOCCCarBrand_TextValueChange);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 62;
            this.label1.Text = "消费开单管理";
            // 
            // ConsumptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(750, 586);
            this.Controls.Add(this.pnlConsumption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ConsumptionForm";
            this.Text = "ConsumptionForm";
            this.Load += new System.EventHandler(this.ConsumptionForm_Load);
            this.pnlConsumption.ResumeLayout(false);
            this.pnlConsumption.PerformLayout();
            this.ResumeLayout(false);

        }

         #endregion

        private System.Windows.Forms.Label lblOCMobile;
        private System.Windows.Forms.Label label226;
        private System.Windows.Forms.TextBox txtOCCTel;
        private System.Windows.Forms.TextBox txtOCCTelF;
        private System.Windows.Forms.ComboBox cboOCCType;
        private System.Windows.Forms.TextBox txtOCCName;
        private System.Windows.Forms.TextBox txtOCCMobile;
        private System.Windows.Forms.ComboBox cboOCCCarType;
        private System.Windows.Forms.ComboBox cboOCCCarVersion;
        private System.Windows.Forms.Button btnOCSConsumption;
        private System.Windows.Forms.Label label263;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.Label lblMemberCode;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.TextBox txtOCCMemberCode;
        private System.Windows.Forms.TextBox txtOCCMemberBal;
        private System.Windows.Forms.ComboBox cboOCCMemberType;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Panel pnlConsumption;
        private System.Windows.Forms.Label label1;
        private ListText.ListText lstOCCCarCode;
        private ListText.ListText lstOCCCarBrand;
    }
}
