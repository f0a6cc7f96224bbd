using System;
using System.Windows.Forms;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
namespace AlmeRio.ShopForm.PopControl.Manage
{
    /// <summary>
    /// 消费界面
    /// </summary>
    public partial class ConsumptionControl : UserControl
    {
        #region  constructor =============================================
        public ConsumptionControl(ConsumptionManageControl consumptionManageControl)
        {
            // The designer controls must exist before the grid, combo box and date settings below
            // are applied.
            this.InitializeComponent();
            // Double buffering cuts flicker when the group boxes and panels are shown and hidden.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            this.MouseWheel += new MouseEventHandler(this.FormSample_MouseWheel);
            this.ConsumptionManage = consumptionManageControl;
            //添加dataGridView自动生成列设为false
            dgvOCOrderDetailForServer.AutoGenerateColumns = false;
            // With auto generation off, a bound data source fills only the columns defined in the
            // designer.
            dgvOCPProductClass.AutoGenerateColumns = false;
            dgvOCOrderDetailForProduct.AutoGenerateColumns = false;
            dgvOCOrderDetailForMeal.AutoGenerateColumns = false;
            dgvOCRechargeRecord.AutoGenerateColumns = false;
            dgvOCMMeal.AutoGenerateColumns = false;
            //设置消费记录表格展示条数
            cboOCServerPageSize.SelectedIndex = 1;
            //设置消费操作记录时间控件
            this.dtpOCMBTime.Value = new DateTime(2013, 7, 1, 0, 0, 0);
            // The end time is set to 23:59:59 today, so records from the whole of the current day
            // fall inside the range.
            this.dtpOCMETime.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
        }
        #endregion
        #region private methods ==================================

        /// <summary>
        /// 判断输入值是否为整数
        /// </summary>  
        private void IntValidation(object sender, KeyPressEventArgs e)
        {
            // Keys are rejected by default and only the digits and backspace are let through
            // below, the same rule as the cell filter.
            e.Handled = true;
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        #endregion
        #region events ==============================================
        //事件编辑控件
        private void dgvOCOrderDetailForProduct_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl == false)
                return;
            dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
            //编辑框输入控制
            dgvTxt.SelectAll();
            // Any text box cell in this grid gets the digits-only filter, not only quantity cells.
            // The editing control may be reused between edits, so this line can run more than once
            // for the same control.
            dgvTxt.KeyPress += this.Cells_KeyPress;
        }
        /// <summary>
        /// 单元格数量输入限制
        /// </summary>
        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
            // Only the ASCII codes for '0' to '9' pass. Minus, decimal point and every other typed
            // character are swallowed.
            if (e.KeyChar >= 48 && e.KeyChar <= 57)
            {
                e.Handled = false;
            }
            // Backspace (8) must also pass, or typed digits could not be deleted.
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 获取焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlOCConsumption_Click(object sender, EventArgs e)
        {
            this.pnlOCConsumption.Focus();
        }
        /// <summary>
        /// 客户资料点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCustomerInfo_Click(object sender, EventArgs e)
        {
            // This guard keeps a repeat click on the open tab from changing the label heights
            // again; without it the heights would drift by one pixel per click.
            if (gboCustomerInfo.Visible)
            {
                return;
            }
            lblConsumptionLog.BorderStyle = BorderStyle.None;
            lblCustomerInfo.BorderStyle = BorderStyle.Fixed3D;
            // The selected tab label is kept one pixel taller than the other. Each +1 must stay
            // paired with a -1.
            lblConsumptionLog.Height -= 1;
            lblCustomerInfo.Height += 1;
            gboConsumptionLog.Visible = false;
            gboCustomerInfo.Visible = true;
        }
        /// <summary>
        /// 消费记录点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionLog_Click(object sender, EventArgs e)
        {
            if (gboConsumptionLog.Visible)
            {
                return;
            }
            lblConsumptionLog.BorderStyle = BorderStyle.Fixed3D;
            lblCustomerInfo.BorderStyle = BorderStyle.None;
            lblConsumptionLog.Height += 1;
            lblCustomerInfo.Height -= 1;
            gboConsumptionLog.Visible = true;
            gboCustomerInfo.Visible = false;
        }
        /// <summary>
        /// 实收点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionCost_Click(object sender, EventArgs e)
        {
            if (pnlConsumptionCost.Visible)
            {
                return;
            }
            lblConsumptionDiscount.BorderStyle = BorderStyle.None;
            lblConsumptionCost.BorderStyle = BorderStyle.Fixed3D;
            lblConsumptionDiscount.Height -= 1;
            lblConsumptionCost.Height += 1;
            pnlConsumptionDiscount.Visible = false;
            pnlConsumptionCost.Visible = true;
        }
        /// <summary>
        /// 折扣点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblConsumptionDiscount_Click(object sender, EventArgs e)
        {
            if (pnlConsumptionDiscount.Visible)
            {
                return;
            }
            lblConsumptionCost.BorderStyle = BorderStyle.None;
            lblConsumptionDiscount.BorderStyle = BorderStyle.Fixed3D;
            lblConsumptionCost.Height -= 1;
            lblConsumptionDiscount.Height += 1;
            pnlConsumptionCost.Visible = false;
            pnlConsumptionDiscount.Visible = true;
        }
        /// <summary>
        /// 点击菜品类选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCPProductClass_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The row is taken from CurrentRow, not e.RowIndex, so a click on any cell of a row
            // toggles that row's check.
            if (this.dgvOCPProductClass.CurrentRow == null || this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"] == null) return;
            object value = this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"].Value;
            // An unset check cell can hold DBNull, which Convert.ToBoolean cannot read, so it is
            // taken as false. A null value also converts to false, so the first click always
            // checks the row.
            this.dgvOCPProductClass.CurrentRow.Cells["colOCPCheck"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        /// <summary>
        /// 点击套餐列表选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCMMeal_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvOCMMeal.CurrentRow == null || this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"] == null) return;
            object value = this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"].Value;
            this.dgvOCMMeal.CurrentRow.Cells["colOCMCheck"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        /// <summary>
        /// 点击服务列表选择checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvOCSServerItem_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dgvOCSServerItem.CurrentRow == null || this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"] == null) return;
            object value = this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"].Value;
            this.dgvOCSServerItem.CurrentRow.Cells["colOCSItemChecked"].Value = !Convert.ToBoolean(value == DBNull.Value ? false : value);
        }
        #endregion
        /// <summary>
        /// 打印地址
        /// </summary>
        private string printUrl = "";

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
    }
}
