using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlmeRio.ShopForm.Stock;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 库存导入: runs ImportStockList for the chosen Excel file on a worker thread and shows its progress
    /// (0..5000 while parts and suppliers are saved, 5000..10000 while the receipts are booked).
    /// </summary>
    public class MessageForm : Form
    {
        /// <summary>异步调用控制滚动条: the import's progress, 0..10000</summary>
        public delegate void CusCode(int progress);

        private readonly TextBox txtPath = new TextBox();
        private readonly Button btnBrowse = new Button();
        private readonly Button btnImport = new Button();
        private readonly ProgressBar pbImport = new ProgressBar();
        private readonly Label lblMessage = new Label();

        public MessageForm()
        {
            Text = "库存导入";
            Size = new Size(800, 620);
            var lblPath = new Label { Text = "Excel文件：", Location = new Point(20, 24), AutoSize = true };
            txtPath.Name = "txtPath";
            txtPath.Location = new Point(100, 20);
            txtPath.Width = 460;
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Text = "浏览…";
            btnBrowse.Location = new Point(570, 18);
            btnBrowse.Click += btnBrowse_Click;
            btnImport.Name = "btnImport";
            btnImport.Text = "导入";
            btnImport.Location = new Point(660, 18);
            btnImport.Click += btnImport_Click;
            pbImport.Name = "pbImport";
            pbImport.Location = new Point(20, 60);
            pbImport.Size = new Size(715, 24);
            // 10000 is the scale of ImportStockList's callback, and Progress clamps to this
            // Maximum, so the two must change together.
            pbImport.Maximum = 10000;
            lblMessage.Name = "lblMessage";
            lblMessage.Location = new Point(20, 96);
            lblMessage.Size = new Size(715, 60);
            lblMessage.Text = "表格 Sheet1，首行为列名：父类别、子类别、孙类别、供应商、进货价/折扣价、出货价、产品单位、仓库编码、进货数量";
            Controls.AddRange(new Control[] { lblPath, txtPath, btnBrowse, btnImport, pbImport, lblMessage });
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    txtPath.Text = dialog.FileName;
                }
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string path = txtPath.Text.Trim();
            // An empty or missing path returns here, before anything is disabled, so there is
            // nothing to restore.
            if (!File.Exists(path))
            {
                MessageBox.Show("请选择要导入的Excel文件");
                return;
            }
            // Both buttons stay disabled until Finish runs on the UI thread, so a second import or
            // a path change cannot start while the thread works.
            btnImport.Enabled = false;
            btnBrowse.Enabled = false;
            pbImport.Value = 0;
            lblMessage.Text = "正在导入，请稍候…";
            // IsBackground lets the process exit even if an import is still running when the last
            // window closes.
            new Thread(() =>
            {
                string result;
                try
                {
                    new ImportStockList(Progress).ImportStock(path);
                    result = "导入完成";
                }
                catch (Exception ex)
                {
                    // Every exception becomes the result text. An exception left unhandled on this
                    // thread would end the process.
                    result = "导入失败：" + ex.Message;
                }
                // BeginInvoke posts Finish to the UI thread and needs the form's window handle, so
                // the form must still exist when the import ends.
                BeginInvoke((Action)(() => Finish(result)));
            }) { IsBackground = true }.Start();
        }

        /// <summary>The import's callback, on the worker thread.</summary>
        private void Progress(int progress)
        {
            // Setting ProgressBar.Value outside 0..Maximum throws ArgumentOutOfRangeException;
            // clamping keeps a stray value from the importer from doing so.
            BeginInvoke((Action)(() => pbImport.Value = Math.Max(0, Math.Min(pbImport.Maximum, progress))));
        }

        private void Finish(string result)
        {
            // Success is recognised by matching the exact text set in btnImport_Click, so the two
            // literals must stay identical.
            if (result == "导入完成")
            {
                // On success the bar is filled even if the last reported value was below Maximum.
                pbImport.Value = pbImport.Maximum;
            }
            lblMessage.Text = result;
            btnImport.Enabled = true;
            btnBrowse.Enabled = true;
            MessageBox.Show(result);
        }
    }
}
