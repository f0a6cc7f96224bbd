using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 主窗体: one entry per form of the program; the chosen form sits in the container on the right.
    /// </summary>
    public class MainForm : Form
    {
        /// <summary>
        /// 客户信息录入: mode is "add", "edit" or "recharge"
        /// </summary>
        public delegate void UserEdit(int userId, string userCode, string mode);

        private readonly FlowLayoutPanel pnlMenu = new FlowLayoutPanel();
        private readonly Panel pnlHost = new Panel();

        /// <summary>The form shown in the container now.</summary>
        public Form CurrentForm { get; private set; }

        public MainForm()
        {
            Text = "AlmeRio 门店管理";
            Size = new Size(1280, 800);
            StartPosition = FormStartPosition.CenterScreen;
            pnlMenu.Dock = DockStyle.Left;
            pnlMenu.Width = 130;
            pnlMenu.FlowDirection = FlowDirection.TopDown;
            pnlHost.Dock = DockStyle.Fill;
            Controls.Add(pnlHost);
            Controls.Add(pnlMenu);

            AddEntry("门店信息", () => new ShopForm());

            // customers
            AddEntry("客户管理", () => new UserForm(EditUser));

            // parts, service categories, meals
            AddEntry("配件管理", () => new ProForm());
            AddEntry("服务分类", () => new SerType());
            AddEntry("套餐管理", () => new MealForm());

            // stock
            AddEntry("入库管理", () => new InStockForm());
            AddEntry("配件申请", () => new AppProStockForm());
            AddEntry("库存导入", () => new MessageForm());

            // billing
            AddEntry("消费开单", () => new ConsumptionForm());
            AddEntry("会员预约", () => new ScheduleConsumptionForm());
            AddEntry("消费记录", () => new ConsumptionLogForm());

            // sales ranking
            AddEntry("销售排名", () => new SalesSortReportQueryForm());
        }

        /// <summary>
        /// UserForm's add/edit/recharge: the customer editor takes the container; when it closes, a new customer
        /// list shows the change. Deferred, so the list is not closed inside its own click.
        /// </summary>
        private void EditUser(int userId, string userCode, string mode)
        {
            BeginInvoke((Action)(() => ShowForm(new UserEditForm(userId, mode, () => ShowForm(new UserForm(EditUser))))));
        }

        private void AddEntry(string text, Func<Form> create)
        {
            var button = new Button { Text = text, Width = 120, Height = 32 };
            button.Click += (s, e) => ShowForm(create());
            pnlMenu.Controls.Add(button);
        }

        /// <summary>Shows the form in the container, in place of the one there.</summary>
        public void ShowForm(Form form)
        {
            if (CurrentForm != null)
            {
                CurrentForm.Close();
            }
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            pnlHost.Controls.Add(form);
            CurrentForm = form;
            form.Show();
        }
    }
}
