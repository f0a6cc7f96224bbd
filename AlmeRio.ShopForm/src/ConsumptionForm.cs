/*
 * Drives a shop's order-entry screen. A plate number that is picked or typed into the car-code
 * list fills the customer, car and membership fields from stored records. The order button then
 * either creates a new customer, car and optional membership, or reuses the found customer, and
 * shows a separate consumption control filled with that data. A shared ConsumptionManageControl
 * holds the current CustomerId, CarId, MemberId, member balance and ConsumptionId, which the
 * handlers set and read; a CustomerId of -1 sends the button down the new-customer path. Lookup
 * lists are loaded once by a one-shot timer after the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm.CusConsumption;
using AlmeRio.ShopForm.SolrifenSendMsMWebService;
using AlmeRio.ShopForm.PopControl.Manage;
using AlmeRio.ShopForm.SystemSetting;
using AlmeRio.ShopForm.UserManage;

namespace AlmeRio.ShopForm
{
    public partial class ConsumptionForm : Form
    {
        private SendMsM _sendMsM;
        /// <summary>
        /// Holds the member code drawn when the consumption control was last hidden; the order
        /// button copies it into the card-number box when the user left that box empty.
        /// </summary>
        public string CurrentMemberCode { set; get; }
        /// <summary>
        /// Each manager property like this one builds its object on first read and keeps it;
        /// assigning null drops the instance, so the next read builds a new one.
        /// </summary>
        private SendMsM SendMsM
        {
            set { _sendMsM = value; }
            get { return _sendMsM ?? (_sendMsM = new SendMsM()); }
        }
        private SyncUser _syncUser;
        private SyncUser SyncUser
        {
            set { _syncUser = value; }
            get { return _syncUser ?? (_syncUser = new SyncUser()); }
        }
        private CarManage _carManage;
        private CarManage CarManage
        {
            set { _carManage = value; }
            get { return _carManage ?? (_carManage = new CarManage()); }
        }
        private EmployeeManage _employeeManage;
        private EmployeeManage EmployeeManage
        {
            set { _employeeManage = value; }
            get { return _employeeManage ?? (_employeeManage = new EmployeeManage()); }
        }
        private ShopUserManage _shopUserManage;
        private ShopUserManage ShopUserManage
        {
            set { _shopUserManage = value; }
            get { return _shopUserManage ?? (_shopUserManage = new ShopUserManage()); }
        }
        private DictionaryManage _dictionaryManage;
        private DictionaryManage DictionaryManage
        {
            set { _dictionaryManage = value; }
            get { return _dictionaryManage ?? (_dictionaryManage = new DictionaryManage()); }
        }
        private CusConsumptionManage _cusConsumptionManage;
        private CusConsumptionManage CusConsumptionManage
        {
            set { _cusConsumptionManage = value; }
            get { return _cusConsumptionManage ?? (_cusConsumptionManage = new CusConsumptionManage()); }
        }
        private ConsumptionControl _consumptionControl;
        /// <summary>
        /// The control is built around the shared ConsumptionManageControl on first read.
        /// </summary>
        private ConsumptionControl ConsumptionControl
        {
            set { _consumptionControl = value; }
            get
            {
                // The handler is removed and then added again on every read, so it stays attached
                // exactly once however often the property is read.
                _consumptionControl = _consumptionControl ?? (_consumptionControl = new ConsumptionControl(ConsumptionManageControl));
                _consumptionControl.VisibleChanged -= _consumptionControl_VisibleChanged;
                _consumptionControl.VisibleChanged += _consumptionControl_VisibleChanged;
                return _consumptionControl;
            }
        }
        private ConsumptionManageControl _consumptionManageControl;
        /// <summary>
        /// This shared state object is read by both order paths and by the consumption control, so
        /// resetting its ids to -1 and its balance to 0 is how the form forgets the current
        /// customer.
        /// </summary>
        private ConsumptionManageControl ConsumptionManageControl
        {
            set { _consumptionManageControl = value; }
            get { return _consumptionManageControl ?? (_consumptionManageControl = new ConsumptionManageControl()); }
        }
        public bool IsDiaplay { set; get; }
        #region
        /// <summary>
        /// 获取门店车牌号
        ///</summary>
        /// <returns></returns>
        private string GetLicense()
        {
            // Uses the shop's city, or its province when the city is empty, to look up a plate
            // prefix; returns null when the shop is missing or both names are empty. The result is
            // the default text of the plate box, and the order button treats that same text as "no
            // plate entered".
            ShopUserEntity shopUser = ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId);
            if (shopUser != null)
            {
                string cityName = "";
                if (!string.IsNullOrEmpty(shopUser.ShopCity))
                {
                    cityName = shopUser.ShopCity;
                }
                else
                {
                    cityName = shopUser.ShopProvince;
                }
                if (!string.IsNullOrEmpty(cityName))
                {
                    return ShopUserManage.GetLicenseByCityName(cityName);
                }
            }
            return null;
        }
        /// <summary>
        /// 获取用户代码
        /// </summary>
        /// <returns></returns>
        private string GetMemberCode()
        {
            // Draws the next code of the "V" series for this shop; it is called each time the
            // consumption control is hidden, so a fresh card number is ready for the next new
            // customer.
            return SetCodeTable_BLLSub.Get_NewCode(ShopParameter.ShopId, "V");
        }
        /// <summary>
        /// 显示销售单页面
        /// </summary>
        private void SetSalesView(IList<CustomerCarEntity> list)
        {
            // A null or empty list means the plate matched no stored car: every customer, car and
            // member field is cleared and made editable so that a new customer can be entered. A
            // non-empty list only locks the fields; their values are filled by
            // lstOCCCarCode_TextValueChange.
            if (list == null || list.Count <= 0)
            {
                this.txtOCCMemberBal.Text = "0.00";
                this.cboOCCMemberType.Text = null;
                // Index 0 needs a bound item list; the timer tick binds the member types before
                // its first call here.
                this.cboOCCMemberType.SelectedIndex = 0;
                // Index 1 is the second item of the type box, "会员", so a new customer defaults to
                // member. This raises cboOCCType_SelectedIndexChanged, which unlocks the member
                // fields.
                this.cboOCCType.SelectedIndex = 1;
                this.txtOCCTel.Text = null;
                this.txtOCCTelF.Text = null;
                this.txtOCCMobile.Text = null;
                this.txtOCCName.Text = null;
                this.cboOCCCarType.Text = null;
                this.cboOCCCarType.SelectedIndex = 0;
                this.cboOCCCarVersion.Text = null;
                // Setting -1 removes any selection left over from the previous brand's series
                // list.
                this.cboOCCCarVersion.SelectedIndex = -1;
                this.lstOCCCarBrand.Enabled = true;
                this.cboOCCCarVersion.Enabled = true;
                this.lstOCCCarBrand.Clear();
                this.txtOCCMemberBal.ReadOnly = false;
                this.txtOCCTel.ReadOnly = false;
                this.txtOCCTelF.ReadOnly = false;
                this.txtOCCMobile.ReadOnly = false;
                this.txtOCCName.ReadOnly = false;
                this.cboOCCCarType.Enabled = true;
                this.cboOCCMemberType.Enabled = true;
                this.txtOCCMemberBal.Text = "0.00";
                this.txtOCCMemberBal.ReadOnly = false;
            }
            else
            {
                this.lstOCCCarBrand.Enabled = false;
                this.txtOCCMemberBal.ReadOnly = true;
                this.txtOCCTel.ReadOnly = true;
                this.txtOCCTelF.ReadOnly = true;
                this.txtOCCMobile.ReadOnly = true;
                this.txtOCCName.ReadOnly = true;
                this.cboOCCMemberType.Enabled = false;
                this.cboOCCCarType.Enabled = false;
                this.cboOCCCarVersion.Enabled = false;
            }
        }
        /// <summary>
        /// 控件初始化
        /// </summary>
        /// <param name="panel"></param>
        private void ControlsInitialization(Panel panel)
        {
            // Only the panel's direct children are reset: text boxes are emptied, grids unbound,
            // and radio buttons and check boxes unchecked. Controls nested in inner containers
            // keep their values, and a null panel is ignored.
            if (panel == null)
            {
                return;
            }

            foreach (Control control in panel.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Text = "";
                }
                if (control is DataGridView)
                {
                    ((DataGridView)control).DataSource = null;
                }
                if (control is RadioButton)
                {
                    ((RadioButton)control).Checked = false;
                }
                if (control is CheckBox)
                {
                    ((CheckBox)control).Checked = false;
                }
            }
        }
        /// <summary>
        /// 客户消费
        /// </summary>
        /// <param name="customerId"></param>
        private void OldCustomerConsumption(int customerId)
        {
            // Puts the consumption control over this form and opens an order for an existing
            // customer. The user is first synced, then the name, phone and address come from the
            // stored record. Discounts come from the customer, or for a member from the first
            // membership's VIP type. Finally the car id is resolved.
            ConsumptionControl.Parent = this;
            ConsumptionControl.SetPrintControl(false);
            ConsumptionControl.Dock = DockStyle.Fill;
            ConsumptionControl.BringToFront();

            var customerEntity = CustomerUserBLLBase.Get_CustomerUserEntity(customerId);
            string userCode = customerEntity.UserCode;
            // Only the last eight characters of the user code are passed; for a twelve-character
            // code these are characters 5 to 12, and a code shorter than eight makes Substring
            // throw ArgumentOutOfRangeException.
            SyncUser.SyncUserForUserCode(userCode.Substring(userCode.Length - 8, 8));


            CustomerUserEntity customerUser = ConsumptionManageControl.GetCustomerById(customerId);
            string customerName = customerUser.Username;
            // The customer type is taken from the text shown in the type box, not from the stored
            // record.
            string cusType = cboOCCType.Text;

            string customerTel = customerUser.Mobile;

            string cusAddress = customerUser.UserAdress;

            string member = txtOCCMemberCode.Text;

            string proDiscount = "100";
            string serDiscount = "100";
            proDiscount = customerUser.ProDiscount;
            serDiscount = customerUser.SerDiscount;
            // Only the text "会员" switches to VIP discounts, and only when at least one membership
            // exists and its VIP type is found; otherwise the customer's own discounts stay.
            if (cusType == "会员")
            {
                IList<CusMembershipEntity> memberList = ConsumptionManageControl.GetCusMemberShipByCustomerId(customerId);
                if (memberList.Count > 0)
                {
                    VipTypeManage vipTypeManage = new VipTypeManage();
                    VipTypeEntity vipType = vipTypeManage.GetVipTypeById(memberList[0].CusMemberType.ToString());
                    if (vipType != null)
                    {
                        proDiscount = vipType.ProDiscount.ToString();
                        serDiscount = vipType.SerDisCount.ToString();
                    }
                }
            }

            // When a stored plate was picked, the car id comes from the list's Value. Otherwise
            // the typed plate text is looked up and the first match is used; -1 remains when
            // nothing matches.
            int carId = -1;
            if (!string.IsNullOrEmpty(lstOCCCarCode.Value))
            {
                carId = Convert.ToInt32(lstOCCCarCode.Value);
            }
            if (carId < 0 && !string.IsNullOrEmpty(lstOCCCarCode.ShowText) && carId < 0)
            {
                IList<CustomerCarEntity> customerCar = ConsumptionManageControl.GetCarByCode(lstOCCCarCode.ShowText);
                if (customerCar.Count > 0)
                {
                    carId = customerCar[0].CusCarId;
                }
            }
            // The last argument tells the control whether a membership is on record, judged by
            // MemberId being positive; the balance also comes from the shared state.
            ConsumptionControl.DataInitialize(false, customerName, cusType, customerTel, cusAddress, member, ConsumptionManageControl.CusMemberBal, proDiscount, serDiscount, carId, ConsumptionManageControl.MemberId > 0);
            // The order button sets ConsumptionId to -1 just before this method runs.
            ConsumptionControl.FillConsumptionInfoById(ConsumptionManageControl.ConsumptionId, true);
            ConsumptionControl.Visible = true;
        }
        /// <summary>
        /// 新客户消费
        /// </summary>
        private void NewCustomerConsumption()
        {
            // Registers a new customer from the form fields, then a car, then a membership when
            // the type index is 1, and finally fills and shows the consumption control. The shared
            // ids are reset first so that nothing from a previously shown customer carries over.
            // Each insert stores its returned id back into the shared state.
            ConsumptionControl.Parent = this;
            ConsumptionControl.SetPrintControl(false);
            ConsumptionControl.Dock = DockStyle.Fill;
            ConsumptionControl.BringToFront();
            ConsumptionManageControl.ConsumptionId = -1;
            ConsumptionManageControl.CustomerId = -1;
            ConsumptionManageControl.CarId = -1;
            ConsumptionManageControl.CusMemberBal = 0;
            ConsumptionManageControl.MemberId = -1;
            ConsumptionControl.InitializeCarAndSerInfo();
            string customerName = txtOCCName.Text.Trim();
            string customerTel = txtOCCMobile.Text.Trim();
            // An area code without a number is rejected; a number without an area code is accepted
            // as a plain number.
            if (!String.IsNullOrEmpty(this.txtOCCTelF.Text) && String.IsNullOrEmpty(this.txtOCCTel.Text))
            {
                MessageBox.Show("请输入完整的电话号码！");
                return;
            }

            // Area "010" with number "12345678" gives "010-12345678"; a number alone gives
            // "12345678"; two empty boxes give an empty string.
            string cusTel = (string.IsNullOrEmpty(txtOCCTelF.Text) ? "" : txtOCCTelF.Text + "-") + (string.IsNullOrEmpty(txtOCCTel.Text) ? "" : txtOCCTel.Text);
            int cusType = 0;
            // The index follows the two items of the type box: 0 is "普通" and 1 is "会员".
            cusType = cboOCCType.SelectedIndex;
            string carCode = lstOCCCarCode.TextValue.Trim();
            //车系
            string carVersion = this.cboOCCCarVersion.Text.Trim();
            //车系
            int carEssentialId = -1;
            // SelectedValue is non-null only when the series box has a bound list and a selected
            // item; text typed freely into the box is kept only as carVersion.
            if (this.cboOCCCarVersion.SelectedValue != null)
            {
                carEssentialId = int.Parse(cboOCCCarVersion.SelectedValue.ToString());
            }
            //车型
            int cusCarType = -1;
            if (this.cboOCCCarType.SelectedValue != null)
            {
                cusCarType = int.Parse(cboOCCCarType.SelectedValue.ToString());
            }
            //会员余额
            decimal cusMemberBal = 0;
            //充值金额
            if (!string.IsNullOrEmpty(txtOCCMemberBal.Text.Trim()))
            {
                // The amount box starts as "0.00", so leaving it untouched gives a zero balance.
                cusMemberBal = Convert.ToDecimal(txtOCCMemberBal.Text.Trim());
            }
            //会员类型
            int vipTypeId = -1;
            if (cboOCCMemberType.SelectedValue != null)
            {
                vipTypeId = Convert.ToInt32(cboOCCMemberType.SelectedValue.ToString());
            }
            //会员卡号
            string cusMemberCode = txtOCCMemberCode.Text.Trim();
            string proDiscount = "100";
            string serDiscount = "100";
            // No row is written for an empty plate, but the shared ids reset above stay reset.
            if (String.IsNullOrEmpty(carCode))
            {
                MessageBox.Show("车牌号不能为空!");
                return;
            }
            CustomerUserEntity customerUser = new CustomerUserEntity();
            // A customer with no name is named after the plate, so plate "ABC123" gives
            // "ABC123车主".
            customerUser.Username = String.IsNullOrEmpty(customerName) ? carCode + "车主" : customerName;
            customerUser.Mobile = customerTel;
            customerUser.tel = cusTel;
            customerUser.Usertype = cusType;
            customerUser.UserQuality = 0;
            customerUser.UserActive = 0;
            customerUser.ShopId = ShopParameter.ShopId;
            customerUser.LastYear = DateTime.Now.Year;
            customerUser.LastMonth = DateTime.Now.Month;
            customerUser.UserState = 1;
            customerUser.CreateDate = DateTime.Now;
            customerUser.CreateUserId = ShopParameter.UserId;
            customerUser.UpdateTime = DateTime.Now;
            customerUser.ProDiscount = "100";
            customerUser.SerDiscount = "100";
            customerUser.Point = 0;
            customerUser.UserSex = 1;
            // The insert returns the new id; zero or less counts as failure and stops before any
            // car or membership is written.
            ConsumptionManageControl.CustomerId = ConsumptionManageControl.CustomerUserInsert(customerUser);
            if (ConsumptionManageControl.CustomerId <= 0)
            {
                MessageBox.Show("创建客户失败！");
                return;
            }
            proDiscount = customerUser.ProDiscount;
            serDiscount = customerUser.SerDiscount;

            CustomerCarEntity customerCar = new CustomerCarEntity();
            customerCar.CusCarBrand = lstOCCCarBrand.TextValue;
            customerCar.State = 1;
            customerCar.CusCarVersion = carVersion;
            customerCar.CarSeriesId = carEssentialId;
            customerCar.UserId = ConsumptionManageControl.CustomerId;
            customerCar.CusCarRecency = 0;
            customerCar.CusCarType = cusCarType;
            customerCar.CusCarCode = carCode;
            customerCar.BuyDate = DateTime.Now.ToString();
            customerCar.UpdateTime = DateTime.Now;
            // A failed car insert only shows a message; the method carries on and leaves CarId at
            // the returned value.
            ConsumptionManageControl.CarId = ConsumptionManageControl.CustomerCarInsert(customerCar);
            if (ConsumptionManageControl.CarId <= 0)
            {
                MessageBox.Show("新增车辆失败！");
            }

            CusMembershipEntity member = new CusMembershipEntity();
            // A membership row is written only when the second type, member, is selected.
            if (cusType == 1)
            {
                member.CusMemberType = vipTypeId;
                member.CusMemberBal = cusMemberBal;
                member.UserId = ConsumptionManageControl.CustomerId;
                member.CreateDate = DateTime.Now;
                member.CreateUser = ShopParameter.UserId;
                member.CusMemberCode = cusMemberCode;
                member.State = 1;
                member.UpdateTime = DateTime.Now;
                ConsumptionManageControl.MemberId = ConsumptionManageControl.CusMembershipInsert(member,customerUser.Username);
                if (ConsumptionManageControl.MemberId > 0)
                {
                    VipTypeManage vipTypeManage = new VipTypeManage();
                    VipTypeEntity vipType = vipTypeManage.GetVipTypeById(member.CusMemberType.ToString());
                    if (vipType != null)
                    {
                        proDiscount = vipType.ProDiscount.ToString();
                        serDiscount = vipType.SerDisCount.ToString();
                    }
                    ConsumptionManageControl.CusMemberBal = member.CusMemberBal;
                    //修改客户编号
                    customerUser = ConsumptionManageControl.GetCustomerById(ConsumptionManageControl.CustomerId);
                    customerUser.UserCodeId = ConsumptionManageControl.MemberId;
                    ConsumptionManageControl.CustomerUserUpdate(customerUser);
                    //SMS添加服务
                    Regex reg = new Regex("^[1][3-8]+\\d{9}$", RegexOptions.IgnoreCase);
                    string cusMobile = customerUser.Mobile;//客户手机号
                    if (!string.IsNullOrEmpty(cusMobile) && reg.IsMatch(cusMobile))
                    {
                        // The welcome message is sent only for a matching mobile and only when
                        // both the shop settings and the current employee are found. It names the
                        // customer, the shop and the opening balance, and it is sent under the
                        // employee's name.
                        var shopUser = ShopUserManage.GetShopUser(ShopParameter.ShopId);//门店设置
                        var shopUserModel = EmployeeManage.GetEmployeeById(ShopParameter.UserId);
                        //判断门店信息是否为空，可以正常发送
                        if (shopUser != null && shopUserModel != null)
                        {
                            string key = ServerKey.SendMServerKey;
                            string content = "尊敬的" + customerUser.Username + "，您好。恭喜您成为" + shopUser.ShopName + "会员，您的会员卡内金额：" + member.CusMemberBal + "元。";
                            //关闭Expect100Continue
                            ServicePointManager.Expect100Continue = false;

                            // Turning off Expect100Continue makes .NET send the request body at
                            // once rather than first waiting for a 100-Continue reply.
                            SendMsM.SendM(shopUserModel.ShopEmpLName, cusMobile, content, "1", key);
                        }
                    }
                }
                else
                {
                    // On this return, the customer and car rows already inserted stay in place and
                    // the consumption control is not shown.
                    MessageBox.Show("创建会员失败！");
                    return;
                }

            }

            // For an ordinary customer, member is the unfilled entity created above, so memberCode
            // stays null and its unset balance is what reaches the control.
            string cusTypes = cboOCCType.Text;
            customerTel = customerUser.Mobile;
            string memberCode = null;
            if (ConsumptionManageControl.MemberId > 0)
            {
                memberCode = member.CusMemberCode;
            }
            cusMemberBal = member.CusMemberBal;//显示在前台的会员金额信息
            ConsumptionControl.DataInitialize(false, customerUser.Username, cusTypes, customerTel, null, memberCode, cusMemberBal, proDiscount, serDiscount, ConsumptionManageControl.CarId, ConsumptionManageControl.MemberId > 0);
            // The control is handed the shared state object before it loads the order.
            ConsumptionControl.ConsumptionManage = ConsumptionManageControl;
            ConsumptionControl.FillConsumptionInfoById(ConsumptionManageControl.ConsumptionId, true);
            ConsumptionControl.Show();

        }
        /// <summary>
        /// 金额验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MoneyValidation(object sender, KeyPressEventArgs e, TextBox box)
        {
            // Filters keystrokes for an amount box. Any key other than a digit, backspace or dot
            // is swallowed. A dot is swallowed in an empty box, and also when the current text
            // parses as a float but the text plus a dot does not. For example, "12" plus "." gives
            // "12.", which parses, so the dot is accepted; a second dot on "12." gives "12..",
            // which fails while "12." parses, so that dot is blocked.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar == '.')
            {
                if (box.Text.Length <= 0)
                {
                    e.Handled = true;
                    return;
                }
                float fi;
                bool fcheck = float.TryParse(box.Text, out fi);
                bool fcheck1 = float.TryParse(box.Text + e.KeyChar, out fi);
                if (!fcheck1)
                {
                    if (fcheck)
                    {
                        e.Handled = true;
                        return;
                    }
                    e.Handled = false;
                }
            }
        }

        /// <summary>
        /// 只能录入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxValidation(object sender, KeyPressEventArgs e)
        {
            // The key is swallowed by default and let through only for a digit or backspace (code
            // 8), so letters, spaces and signs typed at the keyboard never reach the phone boxes.
            e.Handled = true;
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                e.Handled = false;
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// 录入是不能输入空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxValidationNull(object sender, KeyPressEventArgs e)
        {
            // Only the space key is swallowed; every other key, backspace included, is let
            // through.
            e.Handled = true;
            if (e.KeyChar != ' ')
            {
                e.Handled = false;
            }
            if (e.KeyChar == 8)
            {
                e.Handled = false;
            }
        }
        #endregion
        #region Events
        /// <summary>
        /// 根据品牌加载车系
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstOCCCarBrand_TextValueChange(object sender, EventArgs e)
        {
            // Binding the series list for the chosen brand replaces the previous items.
            // ValueMember is the series id, which NewCustomerConsumption reads as carEssentialId,
            // and DisplayMember is the version name.
            this.cboOCCCarVersion.DataSource = CarManage.GetSeriesByByand(lstOCCCarBrand.Value);
            this.cboOCCCarVersion.ValueMember = "CusCarEssentialId";
            this.cboOCCCarVersion.DisplayMember = "CusCarEssentialVersion";
        }

        private void txtOCCMemberBal_KeyPress(object sender, KeyPressEventArgs e)
        {
            MoneyValidation(sender, e, txtOCCMemberBal);
        }
        /// <summary>
        /// 手机号只能录入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOCCMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }
        /// <summary>
        /// 电话只能录入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOCCTelF_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }
        /// <summary>
        /// 电话只能录入数字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOCCTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }
        /// <summary>
        /// 录入不能输入空格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstOCCCarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidationNull(sender, e);
        }
        /// <summary>
        /// 手机号码验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOCCMobile_Validated(object sender, EventArgs e)
        {
            // Runs after focus leaves the mobile box. The red format warning shows only for
            // non-empty text that fails the same pattern used before sending a text message, and
            // an empty box hides it. The warning does not stop an order.
            Regex reg = new Regex("^[1][3-8]+\\d{9}$", RegexOptions.IgnoreCase);
            string mobile = txtOCCMobile.Text;
            if (!string.IsNullOrEmpty(mobile))
            {
                lblOCMobile.Visible = !reg.IsMatch(mobile);
                return;
            }
            lblOCMobile.Visible = false;
        }
        /// <summary>
        /// 开始客户开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOCSConsumption_Click(object sender, EventArgs e)
        {
            // Starts an order. The plate must be non-empty and must differ from the shop prefix
            // that GetLicense puts into the box, so leaving the prefix as it is counts as no
            // plate. A CustomerId of -1, left when no stored car matched, takes the new-customer
            // path; any other id reuses that customer. Afterwards the plate box is reset to the
            // prefix and the fields are cleared for the next order.
            ConsumptionManageControl.ConsumptionId = -1;
            ConsumptionManageControl.CusConType = 0;
            ConsumptionControl.InitializeCarAndSerInfo();
            //门店车牌判断
            if (string.IsNullOrEmpty(lstOCCCarCode.TextValue) || lstOCCCarCode.ShowText.Trim() == GetLicense())
            {
                MessageBox.Show("请输入车牌号！");
                return;
            }
            if (ConsumptionManageControl.CustomerId == -1)
            {
                //会员卡号为空时使用自动生成的卡号
                if (string.IsNullOrEmpty(txtOCCMemberCode.Text.Trim()))
                {
                    // CurrentMemberCode is refreshed each time the consumption control is hidden.
                    txtOCCMemberCode.Text = CurrentMemberCode;
                }
                // A true result means the card number is already in use, so no customer is
                // created.
                if (CusConsumptionManage.MemberCodeValid(txtOCCMemberCode.Text))
                {
                    MessageBox.Show("会员卡号已经存在，请输入新的会员卡号！");
                    return;
                }
                NewCustomerConsumption();

                // The plate list is bound again so that the car just inserted can be picked next
                // time.
                lstOCCCarCode.DataSource = CarManage.GetAllCarCode();
                lstOCCCarCode.BindValue = "CusCarId";
                lstOCCCarCode.BindText = "CusCarCode";
            }
            else
            {
                OldCustomerConsumption(ConsumptionManageControl.CustomerId);
            }
            //客户车牌信息默认给出门店车牌
            this.lstOCCCarCode.ShowText = GetLicense();
            // Passing null clears and unlocks all fields and sets the type back to member.
            SetSalesView(null);
        }

        private void lstOCCCarCode_TextValueChange(object sender, EventArgs e)
        {
            // Runs when a stored plate is chosen, or when lstOCCCarCode_TextChange finds that a
            // typed plate matches one. Loads the car, then its owner, into the form and the shared
            // state, along with the first membership. A missing car resets CarId and CustomerId to
            // -1; a missing owner returns without changing them.
            int carId = -1;
            if (lstOCCCarCode.Value == null)
            {
                return;
            }
            // Value holds the CusCarId bound as the list's value in the timer tick.
            carId = int.Parse(lstOCCCarCode.Value);
            CustomerCarEntity customerCar = ConsumptionManageControl.GetCarById(carId);
            if (customerCar == null)
            {
                ConsumptionManageControl.CarId = -1;
                ConsumptionManageControl.CustomerId = -1;
                return;
            }
            CustomerUserEntity customerUser = ConsumptionManageControl.GetCustomerById(customerCar.UserId);
            if (customerUser == null)
            {
                return;
            }
            ConsumptionManageControl.CustomerId = customerUser.UserId;
            txtOCCName.Text = customerUser.Username;
            txtOCCMobile.Text = customerUser.Mobile;
            //对于固话的一些特殊情况处理
            if (!string.IsNullOrEmpty(customerUser.tel))
            {
                // "010-12345678" splits into area "010" and number "12345678". Text with more than
                // one dash fills neither box, and text without a dash goes wholly into the number
                // box.
                if (customerUser.tel.Contains("-"))
                {
                    string[] telinfos = customerUser.tel.Split('-');
                    if (telinfos != null && telinfos.Length == 2)
                    {
                        this.txtOCCTelF.Text = telinfos[0];
                        this.txtOCCTel.Text = telinfos[1];
                    }
                }
                else
                {
                    txtOCCTelF.Text = "";
                    txtOCCTel.Text = customerUser.tel;
                }
            }
            if (customerUser.tel != null && string.IsNullOrEmpty(customerUser.tel.Trim()))
            {
                string cusTel = customerUser.tel.Trim();//客户电话
                if (cusTel.Length == 8)
                {
                    txtOCCTelF.Text = "";
                    txtOCCTel.Text = cusTel;
                }
                else if (cusTel.Length == 11)
                {
                    txtOCCTelF.Text = cusTel.Substring(0, 3);
                    txtOCCTel.Text = cusTel.Substring(4, cusTel.Length);
                }
                else if (cusTel.Length == 12)
                {
                    txtOCCTelF.Text = cusTel.Substring(0, 4);
                    txtOCCTel.Text = cusTel.Substring(5, cusTel.Length);
                }
            }
            if (customerUser.Usertype > -1)
            {
                // Usertype indexes the type box directly. Setting it raises the type handler,
                // which for 0 clears and locks the member fields before the membership data below
                // is filled in.
                cboOCCType.SelectedIndex = customerUser.Usertype;
            }
            ConsumptionManageControl.CarId = customerCar.CusCarId;
            lstOCCCarBrand.ShowText = customerCar.CusCarBrand;
            //初始化车系信息
            CarEmissentialInfoEntity carEssential = CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(customerCar.CarSeriesId);
            // The series box shows the stored series name, or is blanked when the series record is
            // not found.
            if (carEssential != null)
            {
                this.cboOCCCarVersion.Text = carEssential.CusCarEssentialVersion;
            }
            else
            {
                this.cboOCCCarVersion.Text = "";
            }
            // Id 0 is the "--请选择--" placeholder added in the timer tick, so only positive ids are
            // looked up.
            if (customerCar.CusCarType > 0)
            {
                DictionaryEntity dictory = DictionaryManage.GetDictionaryById(customerCar.CusCarType);
                if (dictory != null)
                {
                    this.cboOCCCarType.Text = dictory.DicName;
                }
            }
            // Running the text handler repeats the plate lookup. With Value normally equal to the
            // CarId just stored, it skips the reload branch and locks the fields through
            // SetSalesView.
            lstOCCCarCode_TextChange(null, null);
            IList<CusMembershipEntity> memberList = ConsumptionManageControl.GetMemberByCustomerId(customerUser.UserId);
            if (memberList != null && memberList.Count > 0)
            {

                // Only the first membership returned is shown and stored.
                CusMembershipEntity member = memberList.FirstOrDefault();
                if (member != null)
                {
                    ConsumptionManageControl.MemberId = member.CusMemberId;
                    ConsumptionManageControl.CusMemberBal = member.CusMemberBal;
                    txtOCCMemberCode.Text = member.CusMemberCode;
                    if (member.CusMemberType > 0)
                    {
                        VipTypeManage vipTypeManage = new VipTypeManage();
                        VipTypeEntity vipType = vipTypeManage.GetVipTypeById(member.CusMemberType.ToString());
                        if (vipType != null)
                        {
                            this.cboOCCMemberType.Text = vipType.VipTypeName;
                        }
                    }
                    // A zero or negative balance is shown as "0".
                    txtOCCMemberBal.Text = member.CusMemberBal > 0 ? member.CusMemberBal.ToString() : "0";
                }
            }
            else
            {
                // With no membership, the shared member id and balance are cleared so that the
                // order is not treated as a member's.
                ConsumptionManageControl.MemberId = -1;
                ConsumptionManageControl.CusMemberBal = 0;
                this.txtOCCMemberCode.Text = "";
            }
        }

        private void lstOCCCarCode_TextChange(object sender, EventArgs e)
        {
            // Runs on every edit of the plate text. When no stored car has this plate, the shared
            // ids and balance are cleared, so the button creates a new customer. Otherwise the
            // fields are locked by SetSalesView.
            string carCode = lstOCCCarCode.TextValue;
            IList<CustomerCarEntity> customerCar = ConsumptionManageControl.GetCarByCode(carCode);
            if (customerCar.Count <= 0)
            {
                ConsumptionManageControl.CarId = -1;
                ConsumptionManageControl.CustomerId = -1;
                ConsumptionManageControl.MemberId = -1;
                ConsumptionManageControl.CusMemberBal = 0;
            }
            // A plate typed in full (the list fills Value on an exact match) loads its car and
            // owner as a pick from the list does.
            else if (lstOCCCarCode.Value != "" && lstOCCCarCode.Value != ConsumptionManageControl.CarId.ToString())
            {
                // The return skips the SetSalesView call below, because the handler called here
                // calls back into this method itself.
                lstOCCCarCode_TextValueChange(null, null);
                return;
            }
            SetSalesView(customerCar);
        }

        private void cboOCCType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index, which comes from a cleared selection, changes nothing.
            int cusType = -1;
            if (cboOCCType.SelectedIndex < 0)
            {
                return;
            }
            cusType = cboOCCType.SelectedIndex;
            // Index 1, member, unlocks the card number, member type and amount. Index 0 empties
            // the card number and locks all three. Both reset the amount to "0.00".
            if (cusType == 1)
            {
                this.txtOCCMemberCode.ReadOnly = false;
                this.cboOCCMemberType.Enabled = true;
                this.txtOCCMemberBal.Text = "0.00";
                this.txtOCCMemberBal.ReadOnly = false;
            }
            else
            {
                this.txtOCCMemberCode.Text = "";
                this.txtOCCMemberCode.ReadOnly = true;
                this.cboOCCMemberType.Enabled = false;
                this.txtOCCMemberBal.Text = "0.00";
                this.txtOCCMemberBal.ReadOnly = true;
            }
        }

        private void txtOCCMemberCode_Validated(object sender, EventArgs e)
        {
            // Shows a hint beside the card-number box: empty text says a code will be generated, a
            // code in use shows a warning, and a free code clears the label. The check only
            // informs; the order button checks again before inserting.
            if (string.IsNullOrEmpty(this.txtOCCMemberCode.Text))
            {
                lblMemberCode.Text = "不填写时，系统将自动生成！";
            }
            else
            {
                lblMemberCode.Text = CusConsumptionManage.MemberCodeValid(txtOCCMemberCode.Text) ? "会员卡号已存在，请重新输入！" : "";
            }
        }
        /// <summary>
        /// 开单界面隐藏会员编号自动产生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void _consumptionControl_VisibleChanged(object sender, EventArgs e)
        {
            // Only hiding counts: each time the consumption control is hidden, a new code is drawn
            // and placed in the card-number box, ready for the next new customer.
            if (_consumptionControl.Visible == true)
            {
                return;
            }
            this.CurrentMemberCode = GetMemberCode();
            this.txtOCCMemberCode.Text = this.CurrentMemberCode;
        }
        /// <summary>
        /// 编号只能是数字，大小写字母
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOCCMemberCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII digits, ASCII letters and backspace pass; spaces, punctuation and any
            // other characters are swallowed.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= 'A' && e.KeyChar <= 'Z') || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
        #endregion

        private void ConsumptionForm_Load(object sender, EventArgs e)
        {
            // The panel is shown at once. Loading the lookup lists is deferred to a 1 ms Windows
            // Forms timer, whose first tick runs on the UI thread after this Load handler returns.
            pnlConsumption.Visible = true;
            Timer timer = new Timer();
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 1;
            timer.Start();
        }
        /// <summary>
        /// 消费开单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped on its first tick, so the lists are loaded only once.
            Timer timer = (Timer)sender;
            if (timer == null)
            {
                return;
            }
            timer.Stop();
            //会员类型表 
            this.cboOCCMemberType.DataSource = ConsumptionManageControl.GetVipTypeTableAll();
            this.cboOCCMemberType.ValueMember = "VipTypeId";
            this.cboOCCMemberType.DisplayMember = "VipTypeName";
            //车型表
            IList<DictionaryEntity> list = DictionaryManage.GetDictionariesByPId(4000);
            DictionaryEntity dictionaryEntity = new DictionaryEntity();
            dictionaryEntity.ID = 0;
            dictionaryEntity.DicName = "--请选择--";
            // A placeholder with id 0 is put first so that index 0 means no car type; SetSalesView
            // and the car-type check in the plate handler rely on this.
            list.Insert(0, dictionaryEntity);
            this.cboOCCCarType.DataSource = list;
            this.cboOCCCarType.ValueMember = "ID";
            this.cboOCCCarType.DisplayMember = "DicName";
            this.cboOCCCarType.SelectedIndex = 0;
            // Dropping the cached CarManage makes the next read build a new instance before the
            // plate and brand lists are fetched.
            CarManage = null;
            lstOCCCarCode.DataSource = CarManage.GetAllCarCode();
            lstOCCCarCode.BindValue = "CusCarId";
            lstOCCCarCode.BindText = "CusCarCode";
            // After binding, the list is cleared and then given the shop prefix as its starting
            // text.
            lstOCCCarCode.Clear();
            lstOCCCarCode.ShowText = GetLicense();
            // The brand's text and value are both the brand name, so lstOCCCarBrand.Value passes
            // that name to GetSeriesByByand.
            lstOCCCarBrand.DataSource = CarManage.GetAllBrand();
            lstOCCCarBrand.BindText = "CusCarEssentialBrand";
            lstOCCCarBrand.BindValue = "CusCarEssentialBrand";
            // SetSalesView(null) runs last, after the member-type and car-type lists are bound,
            // because it selects index 0 in both.
            SetSalesView(null);
        }
        public ConsumptionForm()
        {
            // The designer controls must exist before the settings below touch them.
            InitializeComponent();
            // This first read of ConsumptionControl creates it and attaches its VisibleChanged
            // handler.
            ConsumptionControl.Visible = false;
            ControlsInitialization(ConsumptionControl.pnlOCConsumption);
            // Member is the default customer type before any plate is matched.
            cboOCCType.SelectedIndex = 1;
            lstOCCCarCode.CharacterCasing = CharacterCasing.Upper;
            // The shared ids start at -1 and the balance at 0, so until a stored plate is matched
            // the button takes the new-customer path.
            ConsumptionManageControl.ConsumptionId = -1;
            ConsumptionManageControl.CusConType = 0;
            ConsumptionManageControl.CustomerId = -1;
            ConsumptionManageControl.CarId = -1;
            ConsumptionManageControl.CusMemberBal = 0;
            ConsumptionManageControl.MemberId = -1;
        }
    }
}
