namespace ListText
{
    partial class ShowPage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblPage;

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
            this.lblPage = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPage
            // 
            this.lblPage.BackColor = System.Drawing.Color.Transparent;
            this.lblPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPage.Location = new System.Drawing.Point(0, 0);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(289, 18);
            this.lblPage.TabIndex = 0;
            this.lblPage.Text = "";
            this.lblPage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ShowPage
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.lblPage);
            this.Name = "ShowPage";
            this.Size = new System.Drawing.Size(289, 18);
            this.ResumeLayout(false);
        }
    }
}
