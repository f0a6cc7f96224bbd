using System.Windows.Forms;

namespace ListText
{
    /// <summary>
    /// Pager read-out: shows the page figures a form gives it. The forms page with their own
    /// buttons; this control only displays.
    /// </summary>
    public partial class ShowPage : UserControl
    {
        public ShowPage()
        {
            InitializeComponent();
        }

        /// <summary>Shows the page count, the row count and the current (1-based) page.</summary>
        public void SetPage(int pageCount, int rowCount, int pageId)
        {
            this.lblPage.Text = "共" + rowCount + "条记录  共" + pageCount + "页  当前第" + pageId + "页";
        }

        /// <summary>Clears the display, as when a query returns no rows.</summary>
        public void ReSet()
        {
            this.lblPage.Text = "";
        }
    }
}
