/*
 * Builds one of two layouts in the constructor, chosen by mode. The recharge layout has the card
 * line and an amount box; the customer layout has text boxes plus brand, series and car-type
 * lists. In edit mode FillUser loads the customer and its first car and records which brand and
 * series rows it showed. btnUESave_Click validates, then either recharges through UserManage, or
 * copies the fields into user and car and saves both with SaveUser. The closed callback runs after
 * a successful save or on 取消, while a failed check keeps the form open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 客户信息录入: the customer editor MainForm opens for UserForm. "add" makes a customer with a car, "edit" changes
    /// a customer and its first car, "recharge" adds an amount to the customer's member card. When it closes
    /// (saved or not) it calls back, so the host can show the customer list again.
    /// </summary>
    public class UserEditForm : Form
    {
        /// <summary>
        /// Also carries cusVip, which GetUserVip fills and the recharge layout reads.
        /// </summary>
        private readonly UserManage.UserManage userManage = new UserManage.UserManage();
        private readonly int userId;
        private readonly string mode;
        /// <summary>
        /// Called by 取消 and after each successful save.
        /// </summary>
        private readonly Action closed;
        /// <summary>
        /// Empty for add; edit and recharge replace them with stored records, so their other fields
        /// are saved back as they were read.
        /// </summary>
        private CustomerUserEntity user = new CustomerUserEntity();
        private CustomerCarEntity car = new CustomerCarEntity();

        private readonly Label lblUETitle = new Label();
        private readonly TextBox txtUEName = new TextBox();
        private readonly TextBox txtUEMobile = new TextBox();
        private readonly TextBox txtUEAddress = new TextBox();
        private readonly TextBox txtUECarCode = new TextBox();
        private readonly ComboBox cboUEBrand = new ComboBox();
        private readonly ComboBox cboUESeries = new ComboBox();
        private readonly ComboBox cboUECarType = new ComboBox();
        private readonly Label lblUECard = new Label();
        private readonly TextBox txtUEAmount = new TextBox();
        private readonly Button btnUESave = new Button();
        private readonly Button btnUECancel = new Button();
        /// <summary>
        /// The y at which AddField places the next row; each call adds 34, and the buttons go 16
        /// below the last row.
        /// </summary>
        private int top = 60;
        /// <summary>The brand and series choices FillUser showed; while both stand, the car keeps its stored brand and series.</summary>
        private int brandShown = -2, seriesShown = -2;

        public UserEditForm(int userId, string mode, Action closed)
        {
            this.userId = userId;
            this.mode = mode;
            this.closed = closed;
            Text = "客户信息录入";
            BackColor = Color.White;
            Size = new Size(600, 480);
            lblUETitle.Name = "lblUETitle";
            lblUETitle.Font = new Font(Font.FontFamily, 12, FontStyle.Bold);
            lblUETitle.SetBounds(30, 20, 400, 28);
            Controls.Add(lblUETitle);

            if (mode == "recharge")
            {
                user = CustomerUserBLLBase.Get_CustomerUserEntity(userId);
                lblUETitle.Text = "会员充值：" + user.Username;
                // Fills userManage.cusVip; null means the customer has no card yet.
                userManage.GetUserVip(userId.ToString());
                lblUECard.Text = userManage.cusVip == null ? "会员卡号：（充值时开卡）    会员余额：0.00"
                    : "会员卡号：" + userManage.cusVip.CusMemberCode + "    会员余额：" + userManage.cusVip.CusMemberBal.ToString("0.00");
                lblUECard.Name = "lblUECard";
                lblUECard.SetBounds(30, top, 500, 24);
                Controls.Add(lblUECard);
                top += 34;
                AddField("充值金额", txtUEAmount, "txtUEAmount");
            }
            else
            {
                lblUETitle.Text = mode == "add" ? "新增客户" : "编辑客户";
                AddField("客户名称", txtUEName, "txtUEName");
                AddField("手机号码", txtUEMobile, "txtUEMobile");
                AddField("地址", txtUEAddress, "txtUEAddress");
                AddField("车牌号", txtUECarCode, "txtUECarCode");
                AddField("车辆品牌", cboUEBrand, "cboUEBrand");
                AddField("车系", cboUESeries, "cboUESeries");
                AddField("车辆类型", cboUECarType, "cboUECarType");
                foreach (var cbo in new[] { cboUEBrand, cboUESeries, cboUECarType }) cbo.DropDownStyle = ComboBoxStyle.DropDownList;

                DataTable brands = userManage.GetBrand();
                // A blank row at index 0 stands for no brand; LoadSeries loads series only above
                // index 0.
                brands.Rows.InsertAt(brands.NewRow(), 0);
                cboUEBrand.DataSource = brands;
                cboUEBrand.DisplayMember = "CusCarEssentialBrand";
                // Subscribed after binding, so series load on later brand changes, including the
                // one FillUser makes by setting the brand text.
                cboUEBrand.SelectedIndexChanged += (s, e) => LoadSeries();
                cboUESeries.DisplayMember = "CusCarEssentialVersion";
                cboUESeries.ValueMember = "CusCarEssentialId";
                // Dictionary rows under Pid 4000; Select matches their ID column against the car's
                // stored type.
                cboUECarType.DataSource = userManage.GetDictionaryByPid(4000);
                cboUECarType.DisplayMember = "DicName";
                cboUECarType.ValueMember = "ID";
                if (mode == "edit")
                {
                    // Only edit mode reads stored data here; add starts from empty entities.
                    FillUser();
                }
            }

            btnUESave.Name = "btnUESave";
            btnUESave.Text = mode == "recharge" ? "充值" : "保存";
            btnUESave.SetBounds(130, top + 16, 90, 30);
            btnUESave.Click += btnUESave_Click;
            btnUECancel.Name = "btnUECancel";
            btnUECancel.Text = "取消";
            btnUECancel.SetBounds(240, top + 16, 90, 30);
            // Closes without saving.
            btnUECancel.Click += (s, e) => closed();
            Controls.Add(btnUESave);
            Controls.Add(btnUECancel);
        }

        /// <summary>
        /// The caption is right-aligned at x 30, with the input at x 130 on the same row.
        /// </summary>
        private void AddField(string caption, Control input, string name)
        {
            var label = new Label { Text = caption + "：", TextAlign = ContentAlignment.MiddleRight };
            label.SetBounds(30, top, 90, 24);
            input.Name = name;
            input.SetBounds(130, top, 260, 24);
            Controls.Add(label);
            Controls.Add(input);
            top += 34;
        }

        private void FillUser()
        {
            user = CustomerUserBLLBase.Get_CustomerUserEntity(userId);
            txtUEName.Text = user.Username;
            txtUEMobile.Text = user.Mobile;
            txtUEAddress.Text = user.UserAdress;
            // The first car by CusCarId; a customer without cars gets an empty entity, so edit
            // still works.
            car = CustomerCarBLLBase.Get_CustomerCarMany("UserId = " + userId, "CusCarId", 1).FirstOrDefault() ?? new CustomerCarEntity();
            txtUECarCode.Text = car.CusCarCode;
            // Setting the text selects the matching brand and raises SelectedIndexChanged, which
            // loads that brand's series before the next line selects one.
            cboUEBrand.Text = car.CusCarBrand ?? "";
            Select(cboUESeries, car.CarSeriesId);
            Select(cboUECarType, car.CusCarType);
            // Recorded after the lists are filled, so the save can tell whether brand or series
            // was changed.
            brandShown = cboUEBrand.SelectedIndex;
            seriesShown = cboUESeries.SelectedIndex;
        }

        private void LoadSeries()
        {
            // Index 0 (the blank row) or no selection clears the series list.
            cboUESeries.DataSource = cboUEBrand.SelectedIndex > 0 ? userManage.GetSeriesByByand(cboUEBrand.Text) : null;
        }

        /// <summary>Selects the row whose value is id (the lists' id columns are Int64), or none.</summary>
        private static void Select(ComboBox cbo, int id)
        {
            var table = cbo.DataSource as DataTable;
            // Convert.ToInt32 reads the Int64 id; FindIndex gives -1 when no row matches, which
            // leaves no row selected.
            cbo.SelectedIndex = table == null ? -1 : table.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToInt32(r[cbo.ValueMember]) == id);
        }

        private void btnUESave_Click(object sender, EventArgs e)
        {
            if (mode == "recharge")
            {
                decimal amount;
                // Text that isn't a number is refused, and so are zero and negative amounts.
                if (!decimal.TryParse(txtUEAmount.Text.Trim(), out amount) || amount <= 0)
                {
                    MessageBox.Show("请输入正确的充值金额！");
                    return;
                }
                // Recharge returns the card with its new balance, which the message shows.
                var card = userManage.Recharge(userId, amount);
                MessageBox.Show("充值成功！会员卡号：" + card.CusMemberCode + "  会员余额：" + card.CusMemberBal.ToString("0.00"));
            }
            else
            {
                string carCode = txtUECarCode.Text.Trim();
                // Only a new customer needs a plate; edit accepts an empty one.
                if (mode == "add" && carCode == "")
                {
                    MessageBox.Show("车牌号不能为空!");
                    return;
                }
                // An empty name becomes the plate plus 车主, e.g. "ABC" gives "ABC车主".
                user.Username = txtUEName.Text.Trim() == "" ? carCode + "车主" : txtUEName.Text.Trim();
                user.Mobile = txtUEMobile.Text.Trim();
                user.UserAdress = txtUEAddress.Text.Trim();
                car.CusCarCode = carCode;
                // SelectedIndex is never -2, so in add mode brand and series are always written.
                // In edit mode, a stored series that FillUser couldn't select (index -1) is kept
                // as long as both indexes still match.
                if (cboUEBrand.SelectedIndex != brandShown || cboUESeries.SelectedIndex != seriesShown)
                {
                    car.CusCarBrand = cboUEBrand.Text;
                    // With no series selected, CusCarVersion stores "" and CarSeriesId stores -1.
                    car.CusCarVersion = cboUESeries.SelectedIndex >= 0 ? cboUESeries.Text : "";
                    car.CarSeriesId = cboUESeries.SelectedIndex >= 0 ? Convert.ToInt32(cboUESeries.SelectedValue) : -1;
                }
                // Index 0 or no selection stores -1.
                car.CusCarType = cboUECarType.SelectedIndex > 0 ? Convert.ToInt32(cboUECarType.SelectedValue) : -1;
                userManage.SaveUser(user, car);
                MessageBox.Show("保存成功！");
            }
            // Reached only after a successful save; failed checks return earlier and keep the form
            // open.
            closed();
        }
    }
}
