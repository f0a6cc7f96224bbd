namespace AlmeRio.ShopForm
{
    partial class SalesSortReportQueryForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesSortReportQueryForm));
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ratePriceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cusConPriceCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cboVipType = new System.Windows.Forms.ComboBox();
            this.cboPageSize = new System.Windows.Forms.ComboBox();
            this.btnSalesSortF = new System.Windows.Forms.Button();
            this.btnSalesSortR = new System.Windows.Forms.Button();
            this.lblPageId = new System.Windows.Forms.Label();
            this.lblRowCount = new System.Windows.Forms.Label();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.dgvSalesSortReport = new System.Windows.Forms.DataGridView();
            this.colSalesSortCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortCusCarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSoretCarBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortCarSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortUsername = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortUsertype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortMemberType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortPayment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortReatePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortCusConPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortCusConIsPay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortCreatDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSalesSortShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSalesSortReport = new System.Windows.Forms.Button();
            this.btnSalesSortSearch = new System.Windows.Forms.Button();
            this.dtpETime = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpBTime = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesSortReport)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(227)))), ((int)(((byte)(227)))));
            this.panel1.Controls.Add(this.cboVipType);
            this.panel1.Controls.Add(this.cboPageSize);
            this.panel1.Controls.Add(this.btnSalesSortF);
            this.panel1.Controls.Add(this.btnSalesSortR);
            this.panel1.Controls.Add(this.lblPageId);
            this.panel1.Controls.Add(this.lblRowCount);
            this.panel1.Controls.Add(this.lblPageCount);
            this.panel1.Controls.Add(this.dgvSalesSortReport);
            this.panel1.Controls.Add(this.btnSalesSortReport);
            this.panel1.Controls.Add(this.btnSalesSortSearch);
            this.panel1.Controls.Add(this.dtpETime);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dtpBTime);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(803, 604);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // cboVipType
            // 
            this.cboVipType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVipType.FormattingEnabled = true;
            this.cboVipType.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboVipType.Location = new System.Drawing.Point(492, 27);
            this.cboVipType.Name = "cboVipType";
            this.cboVipType.Size = new System.Drawing.Size(120, 20);
            this.cboVipType.TabIndex = 52;
            // 
            // cboPageSize
            // 
            this.cboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPageSize.FormattingEnabled = true;
            this.cboPageSize.Items.AddRange(new object[] {
            "10",
            "20",
            "30"});
            this.cboPageSize.Location = new System.Drawing.Point(61, 27);
            this.cboPageSize.Name = "cboPageSize";
            this.cboPageSize.Size = new System.Drawing.Size(46, 20);
            this.cboPageSize.TabIndex = 52;
            // 
            // btnSalesSortF
            // 
            this.btnSalesSortF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalesSortF.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalesSortF.BackgroundImage")));
            this.btnSalesSortF.FlatAppearance.BorderSize = 0;
            this.btnSalesSortF.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesSortF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSalesSortF.Location = new System.Drawing.Point(725, 567);
            this.btnSalesSortF.Name = "btnSalesSortF";
            this.btnSalesSortF.Size = new System.Drawing.Size(75, 23);
            this.btnSalesSortF.TabIndex = 51;
            this.btnSalesSortF.Text = "下一页";
            this.btnSalesSortF.UseVisualStyleBackColor = true;
            this.btnSalesSortF.Click += new System.EventHandler(this.btnSalesSortF_Click);
            // 
            // btnSalesSortR
            // 
            this.btnSalesSortR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalesSortR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSalesSortR.BackgroundImage")));
            this.btnSalesSortR.FlatAppearance.BorderSize = 0;
            this.btnSalesSortR.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesSortR.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSalesSortR.Location = new System.Drawing.Point(641, 567);
            this.btnSalesSortR.Name = "btnSalesSortR";
            this.btnSalesSortR.Size = new System.Drawing.Size(75, 23);
            this.btnSalesSortR.TabIndex = 51;
            this.btnSalesSortR.Text = "上一页";
            this.btnSalesSortR.UseVisualStyleBackColor = true;
            this.btnSalesSortR.Click += new System.EventHandler(this.btnSalesSortR_Click);
            // 
            // lblPageId
            // 
            this.lblPageId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageId.AutoSize = true;
            this.lblPageId.Location = new System.Drawing.Point(504, 574);
            this.lblPageId.Name = "lblPageId";
            this.lblPageId.Size = new System.Drawing.Size(107, 12);
            this.lblPageId.TabIndex = 50;
            this.lblPageId.Text = "当前显示第： 1 页";
            // 
            // lblRowCount
            // 
            this.lblRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(399, 574);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.Size = new System.Drawing.Size(71, 12);
            this.lblRowCount.TabIndex = 50;
            this.lblRowCount.Text = "一共： 0 条";
            // 
            // lblPageCount
            // 
            this.lblPageCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPageCount.AutoSize = true;
            this.lblPageCount.Location = new System.Drawing.Point(302, 574);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(71, 12);
            this.lblPageCount.TabIndex = 50;
            this.lblPageCount.Text = "一共： 1 页";
            // 
            // dgvSalesSortReport
            // 
            this.dgvSalesSortReport.AllowUserToAddRows = false;
            this.dgvSalesSortReport.AllowUserToDeleteRows = false;
            this.dgvSalesSortReport.AllowUserToResizeColumns = false;
            this.dgvSalesSortReport.AllowUserToResizeRows = false;
            this.dgvSalesSortReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSalesSortReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesSortReport.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSalesSortReport.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            headerCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerCellStyle.ForeColor = System.Drawing.Color.White;
            headerCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(181)))), ((int)(((byte)(223)))));
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSalesSortReport.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dgvSalesSortReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesSortReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSalesSortCode,
            this.colSalesSortCusCarCode,
            this.colSalesSoretCarBrand,
            this.colSalesSortCarSeries,
            this.colSalesSortUsername,
            this.colSalesSortUsertype,
            this.colSalesSortMemberType,
            this.colSalesSortPayment,
            this.colSalesSortReatePrice,
            this.colSalesSortCusConPrice,
            this.colSalesSortCusConIsPay,
            this.colSalesSortCreatDate,
            this.colSalesSortShopName});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(242)))), ((int)(((byte)(252)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesSortReport.DefaultCellStyle = defaultCellStyle;
            this.dgvSalesSortReport.Location = new System.Drawing.Point(0, 62);
            this.dgvSalesSortReport.Name = "dgvSalesSortReport";
            this.dgvSalesSortReport.ReadOnly = true;
            this.dgvSalesSortReport.RowHeadersVisible = false;
            this.dgvSalesSortReport.RowTemplate.Height = 23;
            this.dgvSalesSortReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesSortReport.ShowEditingIcon = false;
            this.dgvSalesSortReport.Size = new System.Drawing.Size(803, 497);
            this.dgvSalesSortReport.TabIndex = 49;
            // 
            // colSalesSortCode
            // 
            this.colSalesSortCode.DataPropertyName = "CusConCode";
            this.colSalesSortCode.HeaderText = "消费单号";
            this.colSalesSortCode.Name = "colSalesSortCode";
            this.colSalesSortCode.ReadOnly = true;
            this.colSalesSortCode.Width = 110;
            // 
            // colSalesSortCusCarCode
            // 
            this.colSalesSortCusCarCode.DataPropertyName = "CusCarCode";
            this.colSalesSortCusCarCode.HeaderText = "车牌号";
            this.colSalesSortCusCarCode.Name = "colSalesSortCusCarCode";
            this.colSalesSortCusCarCode.ReadOnly = true;
            this.colSalesSortCusCarCode.Width = 80;
            // 
            // colSalesSoretCarBrand
            // 
            this.colSalesSoretCarBrand.DataPropertyName = "CarBrand";
            this.colSalesSoretCarBrand.HeaderText = "车辆品牌";
            this.colSalesSoretCarBrand.Name = "colSalesSoretCarBrand";
            this.colSalesSoretCarBrand.ReadOnly = true;
            // 
            // colSalesSortCarSeries
            // 
            this.colSalesSortCarSeries.DataPropertyName = "CarSeries";
            this.colSalesSortCarSeries.HeaderText = "车系";
            this.colSalesSortCarSeries.Name = "colSalesSortCarSeries";
            this.colSalesSortCarSeries.ReadOnly = true;
            // 
            // colSalesSortUsername
            // 
            this.colSalesSortUsername.DataPropertyName = "Username";
            this.colSalesSortUsername.HeaderText = "客户名称";
            this.colSalesSortUsername.Name = "colSalesSortUsername";
            this.colSalesSortUsername.ReadOnly = true;
            this.colSalesSortUsername.Width = 80;
            // 
            // colSalesSortUsertype
            // 
            this.colSalesSortUsertype.DataPropertyName = "Usertype";
            this.colSalesSortUsertype.HeaderText = "客户类型";
            this.colSalesSortUsertype.Name = "colSalesSortUsertype";
            this.colSalesSortUsertype.ReadOnly = true;
            this.colSalesSortUsertype.Visible = false;
            this.colSalesSortUsertype.Width = 80;
            // 
            // colSalesSortMemberType
            // 
            this.colSalesSortMemberType.DataPropertyName = "MemberType";
            this.colSalesSortMemberType.HeaderText = "会员类型";
            this.colSalesSortMemberType.Name = "colSalesSortMemberType";
            this.colSalesSortMemberType.ReadOnly = true;
            // 
            // colSalesSortPayment
            // 
            this.colSalesSortPayment.DataPropertyName = "Payment";
            this.colSalesSortPayment.HeaderText = "付款方式";
            this.colSalesSortPayment.Name = "colSalesSortPayment";
            this.colSalesSortPayment.ReadOnly = true;
            this.colSalesSortPayment.Width = 80;
            // 
            // colSalesSortReatePrice
            // 
            this.colSalesSortReatePrice.DataPropertyName = "RatePrice";
            ratePriceCellStyle.Format = "N2";
            ratePriceCellStyle.NullValue = "0";
            this.colSalesSortReatePrice.DefaultCellStyle = ratePriceCellStyle;
            this.colSalesSortReatePrice.HeaderText = "应收单价";
            this.colSalesSortReatePrice.Name = "colSalesSortReatePrice";
            this.colSalesSortReatePrice.ReadOnly = true;
            this.colSalesSortReatePrice.Width = 80;
            // 
            // colSalesSortCusConPrice
            // 
            this.colSalesSortCusConPrice.DataPropertyName = "CusConPrice";
            cusConPriceCellStyle.Format = "N2";
            cusConPriceCellStyle.NullValue = "0";
            this.colSalesSortCusConPrice.DefaultCellStyle = cusConPriceCellStyle;
            this.colSalesSortCusConPrice.HeaderText = "实收金额";
            this.colSalesSortCusConPrice.Name = "colSalesSortCusConPrice";
            this.colSalesSortCusConPrice.ReadOnly = true;
            this.colSalesSortCusConPrice.Width = 80;
            // 
            // colSalesSortCusConIsPay
            // 
            this.colSalesSortCusConIsPay.DataPropertyName = "CusConIsPay";
            this.colSalesSortCusConIsPay.HeaderText = "付款状态";
            this.colSalesSortCusConIsPay.Name = "colSalesSortCusConIsPay";
            this.colSalesSortCusConIsPay.ReadOnly = true;
            this.colSalesSortCusConIsPay.Visible = false;
            this.colSalesSortCusConIsPay.Width = 80;
            // 
            // colSalesSortCreatDate
            // 
            this.colSalesSortCreatDate.DataPropertyName = "CreatDate";
            this.colSalesSortCreatDate.HeaderText = "创建时间";
            this.colSalesSortCreatDate.Name = "colSalesSortCreatDate";
            this.colSalesSortCreatDate.ReadOnly = true;
            this.colSalesSortCreatDate.Width = 110;
            // 
            // colSalesSortShopName
            // 
            this.colSalesSortShopName.DataPropertyName = "ShopName";
            this.colSalesSortShopName.HeaderText = "门店名称";
            this.colSalesSortShopName.Name = "colSalesSortShopName";
            this.colSalesSortShopName.ReadOnly = true;
            this.colSalesSortShopName.Visible = false;
            this.colSalesSortShopName.Width = 110;
            // 
            // btnSalesSortReport
            // 
            this.btnSalesSortReport.BackgroundImage = global::AlmeRio.ShopForm.Properties.Resources.标准按钮;
            this.btnSalesSortReport.FlatAppearance.BorderSize = 0;
            this.btnSalesSortReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesSortReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSalesSortReport.Location = new System.Drawing.Point(719, 26);
            this.btnSalesSortReport.Name = "btnSalesSortReport";
            this.btnSalesSortReport.Size = new System.Drawing.Size(75, 23);
            this.btnSalesSortReport.TabIndex = 48;
            this.btnSalesSortReport.Text = "导出";
            this.btnSalesSortReport.UseVisualStyleBackColor = true;
            this.btnSalesSortReport.Visible = false;
            this.btnSalesSortReport.Click += new System.EventHandler(this.btnSalesSortReport_Click);
            // 
            // btnSalesSortSearch
            // 
            this.btnSalesSortSearch.BackgroundImage = global::AlmeRio.ShopForm.Properties.Resources.标准按钮;
            this.btnSalesSortSearch.FlatAppearance.BorderSize = 0;
            this.btnSalesSortSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSalesSortSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(90)))), ((int)(((byte)(0)))));
            this.btnSalesSortSearch.Location = new System.Drawing.Point(630, 26);
            this.btnSalesSortSearch.Name = "btnSalesSortSearch";
            this.btnSalesSortSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSalesSortSearch.TabIndex = 48;
            this.btnSalesSortSearch.Text = "查询";
            this.btnSalesSortSearch.UseVisualStyleBackColor = true;
            this.btnSalesSortSearch.Click += new System.EventHandler(this.btnSalesSortSearch_Click);
            // 
            // dtpETime
            // 
            this.dtpETime.Location = new System.Drawing.Point(305, 27);
            this.dtpETime.Name = "dtpETime";
            this.dtpETime.Size = new System.Drawing.Size(120, 21);
            this.dtpETime.TabIndex = 47;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(293, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 46;
            this.label3.Text = "-";
            // 
            // dtpBTime
            // 
            this.dtpBTime.Location = new System.Drawing.Point(173, 27);
            this.dtpBTime.Name = "dtpBTime";
            this.dtpBTime.Size = new System.Drawing.Size(120, 21);
            this.dtpBTime.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(435, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 46;
            this.label5.Text = "会员类型：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 46;
            this.label4.Text = "显示数量：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(117, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 46;
            this.label2.Text = "创建时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(3, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 16);
            this.label1.TabIndex = 45;
            this.label1.Text = "销售排名";
            // 
            // SalesSortReportQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 604);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SalesSortReportQueryForm";
            this.Text = "SalesSortReportQueryForm";
            this.Load += new System.EventHandler(this.SalesSortReportQueryForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesSortReport)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSalesSortF;
        private System.Windows.Forms.Button btnSalesSortR;
        private System.Windows.Forms.Label lblPageId;
        private System.Windows.Forms.Label lblRowCount;
        private System.Windows.Forms.Label lblPageCount;
        private System.Windows.Forms.DataGridView dgvSalesSortReport;
        private System.Windows.Forms.Button btnSalesSortSearch;
        private System.Windows.Forms.DateTimePicker dtpETime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpBTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cboPageSize;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSalesSortReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCusCarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSoretCarBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCarSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortUsername;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortUsertype;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortMemberType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortPayment;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortReatePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCusConPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCusConIsPay;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortCreatDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSalesSortShopName;
        private System.Windows.Forms.ComboBox cboVipType;
        private System.Windows.Forms.Label label5;
    }
}
