/*
 * Edits one shop's profile in a borderless form. On load it shows the stored logo and fills the
 * fields from the shop record for ShopParameter.ShopId; Save writes the fields back through
 * ShopUserManage and then pushes them to the UpdateShopUser web service. Province, city and county
 * are chained: choosing a province reloads the city list and clears the county, and for four
 * listed municipalities it also fills a county list that pops up under the county box. Key filters
 * keep phone, mobile and post code to digits and the abbreviation to Latin letters. Validated
 * handlers show red hints for required fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm.SolrifenUpdateShopUserWebService;
using AlmeRio.ShopForm.SystemSetting;
using System.IO;
using System.Net;


namespace AlmeRio.ShopForm
{
    public partial class ShopForm : Form
    {
        #region 门店信息
        private ShopUserManage _shopUserManage;
        /// <summary>
        /// Created on first use and then reused by every load, save and lookup in this form; the
        /// setter lets the instance be replaced.
        /// </summary>
        private ShopUserManage ShopUserManage
        {
            get { return _shopUserManage ?? (_shopUserManage = new ShopUserManage()); }
            set { _shopUserManage = value; }
        }

        /// <summary>
        /// 窗体打开状态
        /// </summary>
        public bool IsDiaplay { get; set; }

        /// <summary>
        /// 手机,电话文本框验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxValidation(object sender, KeyPressEventArgs e)
        {
            // Rejects every key by default; only the two cases below re-accept it, so letters,
            // spaces and pasted-in control keys other than backspace are dropped.
            e.Handled = true;

            // 48 to 57 are the character codes of '0' to '9'; 8 is backspace, so the user can
            // still delete.
            if ((e.KeyChar >= 48) && (e.KeyChar <= 57))  //全数字
            {
                e.Handled = false;
            }
            if (e.KeyChar == 8)  //回退键
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 用于实现GetThumbnailImage方法的抽象代理  
        /// </summary>
        /// <returns></returns>
        private bool ThumbnailCallback()
        {
            // Returning false tells GetThumbnailImage never to abort.
            return false;
        }

        /// <summary>
        /// 显示LOGO图片
        /// </summary>
        private void DisplayLogoPicture()
        {
            // Missing folder makes GetFiles throw; the outer catch then leaves picLogoPicture as
            // it was.
            string sourcePath = Application.StartupPath + "\\Picture\\LogoPicture";
            var dirInfo = new DirectoryInfo(sourcePath);
            try
            {
                 // Every file except White.jpg is loaded in turn, so when several remain the last
                 // one enumerated is the one shown; an unreadable file is skipped by the inner
                 // catch.
                 var finfo = dirInfo.GetFiles();
            
                    // 得到该目录中的所有文件
                    foreach (FileInfo fi in finfo)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(fi.Name))
                            {
                                var sFile = new FileInfo(fi.FullName);
                                if (sFile.Exists && sFile.Name != "White.jpg")
                                {
                                    Image.GetThumbnailImageAbort callb = ThumbnailCallback;
                                    var bitmp = new Bitmap(sFile.FullName);
                                    // 90 by 90 matches the picture box size, so the image fills it
                                    // exactly.
                                    Image img = bitmp.GetThumbnailImage(90, 90, callb, new IntPtr());
                                    picLogoPicture.Image = img;
                                    // The thumbnail is a separate image, so the source bitmap can
                                    // be disposed; this releases the file handle that
                                    // btnLogo_Click needs in order to delete the old logo later.
                                    bitmp.Dispose();
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
            }
            catch (Exception)
            {
            }
        }

        private void btnSUSave_Click(object sender, EventArgs e)
        {
            // Name and address are the two required text fields; saving stops silently when either
            // is empty, and the red hints come from the Validated handlers instead.
            if (string.IsNullOrEmpty(txtSUName.Text) || string.IsNullOrEmpty(txtSUAdress.Text))
            {
                return;
            }
            // Loads the current record first so fields this form does not edit, such as ShopWebId
            // and ShopCode, keep their stored values when it is written back.
            ShopUserEntity shopUserEntity = ShopUserManage.GetShopUser(ShopParameter.ShopId);
            shopUserEntity.ShopName = txtSUName.Text;
            shopUserEntity.ShopAbbr = txtSUAbbr.Text;
            shopUserEntity.ShopAdress = txtSUAdress.Text;
            shopUserEntity.ShopBossHead = txtSUBossHead.Text;
            shopUserEntity.ShopProvince = cboSUProvince.Text;
            shopUserEntity.ShopCity = cboSUCity.Text;
            shopUserEntity.ShopCounty = txtSUCounty.Text;
            shopUserEntity.ShopMobile = txtSUMobile.Text;
            shopUserEntity.ShopTel = txtSUTel.Text;
            shopUserEntity.ShopPostCode = txtSUPostCode.Text;

            // Builds a star-separated list of Business codes, one per checked box; FillShopInfo
            // reads the same format back through its switch.
            string business = "";
            if (chkSUWash.Checked)
            {
                business += (int)Business.Wash + "*";
            }
            if (chkSUVideo.Checked)
            {
                business += (int)Business.Video + "*";
            }
            if (chkSUSafety.Checked)
            {
                business += (int)Business.Safety + "*";
            }
            if (chkSURefit.Checked)
            {
                business += (int)Business.Refit + "*";
            }
            if (chkSUProfMaintenance.Checked)
            {
                business += (int)Business.ProfMaintenance + "*";
            }
            if (chkSUMaintenance.Checked)
            {
                business += (int)Business.Maintenance + "*";
            }
            if (chkSUFastRepair.Checked)
            {
                business += (int)Business.FastRepair + "*";
            }
            if (chkSUAdornment.Checked)
            {
                business += (int)Business.Adornment + "*";
            }
            if (chkSUAccessories.Checked)
            {
                business += (int)Business.Accessories + "*";
            }
            // With two boxes checked the loop yields "a*b*"; removing the last star gives "a*b".
            // When no box is checked ShopBusiness keeps the value loaded above, so clearing all
            // boxes does not clear the stored list.
            if (!string.IsNullOrEmpty(business))
            {
                business = business.Remove(business.LastIndexOf("*"), 1);
                shopUserEntity.ShopBusiness = business;
            }

            if (string.IsNullOrEmpty(shopUserEntity.ShopName))
            {
                MessageBox.Show("门店名称不能为空！");
            }

            // The local update runs before the web call, so a failed or skipped remote update
            // still leaves the local record changed; the messages below report only the remote
            // result.
            ShopUserManage.ShopUserUpdate(shopUserEntity);           
            bool flag = false;
            try
            {
                var ds = new DataSet();
                // The remote update runs only when the first row of config.xml's first table has a
                // non-empty VerNow; a missing file, table or column throws and ends as failure.
                ds.ReadXml(Application.StartupPath + "\\config.xml");
                string datestr = ds.Tables[0].Rows[0]["VerNow"].ToString();
                if (!string.IsNullOrEmpty(datestr))
                {
                    string serverkey = ServerKey.UpdateShopServerKey;
                    var service = new UpdateShopUser();
                    // Stops the HTTP client from waiting for a 100-Continue reply before sending
                    // the request body.
                    ServicePointManager.Expect100Continue = false;
                    flag = service.UpdateShop(shopUserEntity.ShopWebId,shopUserEntity.ShopCode,
                    shopUserEntity.ShopName, shopUserEntity.ShopAbbr, shopUserEntity.ShopProvince,
                    shopUserEntity.ShopCity, shopUserEntity.ShopCounty, shopUserEntity.ShopAdress,
                    shopUserEntity.ShopPostCode, shopUserEntity.ShopTel, shopUserEntity.ShopMobile,
                    shopUserEntity.ShopBusiness, datestr, shopUserEntity.ShopBossHead);
                }
            }
            catch (Exception)
            {
                flag = false;
            }
            // flag is true only when UpdateShop itself returned true.
            if (!flag)
            {
                MessageBox.Show("更新信息失败！");
            }
            else
            {
                MessageBox.Show("保存成功！");
            }
        }

        /// <summary>
        /// 加载门店信息
        /// </summary>
        private void FillShopInfo()
        {
            //加载省份
            cboSUProvince.DataSource = ShopUserManage.GetProvinces();
            cboSUProvince.ValueMember = "Id";
            cboSUProvince.DisplayMember = "CityName";
            // With no positive shop id there is no record to write, so saving is disabled.
            if(ShopParameter.ShopId<=0)
            {
                btnSUSave.Enabled = false;
            }
            else
            { 
                btnSUSave.Enabled = true;
            }
            

            ShopUserEntity shopUserEntity = ShopUserManage.GetShopUser(ShopParameter.ShopId);
            txtSCode.Text = shopUserEntity.ShopCode;
            txtSUName.Text = shopUserEntity.ShopName;
            txtSUAbbr.Text = shopUserEntity.ShopAbbr;
            txtSUAdress.Text = shopUserEntity.ShopAdress;
            txtSUBossHead.Text = shopUserEntity.ShopBossHead;
            // Setting the province text selects that province and runs
            // cboSUProvince_SelectedIndexChanged. That reloads the cities and clears the county,
            // so city and county must be set after it. The selection is cleared first so that the
            // first province, already selected by the binding, also loads its cities.
            cboSUProvince.SelectedIndex = -1;
            cboSUProvince.Text = shopUserEntity.ShopProvince;
            cboSUCity.Text = shopUserEntity.ShopCity;
            txtSUCounty.Text = shopUserEntity.ShopCounty;
            txtSUMobile.Text = shopUserEntity.ShopMobile;
            txtSUPostCode.Text = shopUserEntity.ShopPostCode;
            txtSUTel.Text = shopUserEntity.ShopTel;
            // Format is a star-separated list of numeric codes, e.g. "1*5" checks Accessories and
            // FastRepair. A token that is not a number makes int.Parse throw; codes outside 0 to 8
            // are ignored.
            string business = shopUserEntity.ShopBusiness;
            
            if (!string.IsNullOrEmpty(business))
            {
                string[] arrBus = business.Contains("*") ? business.Split('*') : new[] { business };
                for (int i = 0; i < arrBus.Length; i++)
                {
                    // Boxes are only ever set, never cleared, so this mapping assumes the form
                    // starts with all boxes unchecked.
                    switch (int.Parse(arrBus[i]))
                    {
                        case 1:
                            chkSUAccessories.Checked = true;
                            break;
                        case 0:
                            chkSUAdornment.Checked = true;
                            break;
                        case 5:
                            chkSUFastRepair.Checked = true;
                            break;
                        case 2:
                            chkSUMaintenance.Checked = true;
                            break;
                        case 3:
                            chkSUProfMaintenance.Checked = true;
                            break;
                        case 6:
                            chkSURefit.Checked = true;
                            break;
                        case 7:
                            chkSUSafety.Checked = true;
                            break;
                        case 8:
                            chkSUVideo.Checked = true;
                            break;
                        case 4:
                            chkSUWash.Checked = true;
                            break;
                    }
                }
            }
        }

        private void cboSUProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared province selection, as set at the start of FillShopInfo, also empties the
            // city list.
            if (cboSUProvince.SelectedValue == null)
            {
                cboSUCity.DataSource = null;
                return;
            }
            int provinceId = -1;
            // While the list is being bound before ValueMember is set, SelectedValue is the row
            // object rather than the id, so those events are skipped.
            if (cboSUProvince.SelectedValue.GetType() != typeof (int)) return;
            provinceId = int.Parse(cboSUProvince.SelectedValue.ToString());
            //加载城市
            cboSUCity.DataSource = ShopUserManage.GetCities(provinceId);
            cboSUCity.ValueMember = "Id";
            cboSUCity.DisplayMember = "CityName";
            // For these four names the city is picked automatically and their counties are
            // preloaded for the pop-up list.
            var province = new[] { "上海", "天津", "重庆", "北京" };
            if (province.Contains(cboSUProvince.Text))
            {
                int cityId = -1;
                // Picks the entry at index 1, so the city list for these provinces needs at least
                // two rows; if SelectedValue is null, cityId stays -1 for the county lookup.
                cboSUCity.SelectedIndex = 1;
                if (cboSUCity.SelectedValue != null)
                {
                    cityId = int.Parse(cboSUCity.SelectedValue.ToString());
                }
                //加载区县
                var counties = new AutoCompleteStringCollection();
                DataTable dt = ShopUserManage.GetCountiesByCityId(cityId);
                foreach (DataRow dr in dt.Rows)
                {
                    counties.Add(dr["CityName"].ToString());
                }
                // The list stays hidden until txtSUCounty_Enter shows it.
                lstSUCounty.DataSource = counties;
                lstSUCounty.Visible = false;
            }
            else
            {
                cboSUCity.SelectedIndex = 0;
            }
            // Any county typed for the previous province no longer applies.
            txtSUCounty.Text = "";
        }
        private void txtSUTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }

        private void txtSUPostCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }

        private void txtSUMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxValidation(sender, e);
        }

        private void txtSUAbbr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (char 8) is appended so deletion still works; digits, punctuation and
            // non-Latin characters are rejected.
            string validInputStr = "abcdefghijklmnopqrstuvwxyz" +                                
                                "ABCDEFGHIJKLMNOPQRSTUVWXYZ" +
                                (char)8;
            if (validInputStr.IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }
        private void txtSUName_Validated(object sender, EventArgs e)
        {
            // Same empty check that btnSUSave_Click uses to refuse saving.
            lblShopName.Visible = string.IsNullOrEmpty(txtSUName.Text);
        }

        private void txtSUAdress_Validated(object sender, EventArgs e)
        {
            lblShopAdd.Visible = string.IsNullOrEmpty(txtSUAdress.Text);
        }

        private void cboSUProvince_Validated(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so no selection also shows the
            // hint; province and city share lblShopCity, so whichever validates last decides.
            lblShopCity.Visible = Convert.ToInt32(cboSUProvince.SelectedValue) <= 0;
        }

        private void cboSUCity_Validated(object sender, EventArgs e)
        {
            lblShopCity.Visible = Convert.ToInt32(cboSUCity.SelectedValue) <= 0;
        }

        private void txtSUCounty_Enter(object sender, EventArgs e)
        {
            // These names carry the 市 suffix and are compared with the city text, whereas
            // cboSUProvince_SelectedIndexChanged compares province names without it.
            var province = new[] { "上海市", "北京市", "天津市", "重庆市" };
            if (province.Contains(cboSUCity.Text))
            {
                lstSUCounty.Visible = true;
                lstSUCounty.BringToFront();
            }
            else
            {
                lstSUCounty.Visible = false;
            }
        }

        private void txtSUCounty_Leave(object sender, EventArgs e)
        {
            // Keeps the list shown when focus has moved into it, so a click on an item still
            // reaches lstSUCounty_SelectedIndexChanged.
            if (!lstSUCounty.Focused)
            {
                lstSUCounty.Visible = false;
            }
        }

        private void lstSUCounty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstSUCounty.SelectedValue == null)
            {
                return;
            }
            // The list is bound to plain strings with no ValueMember, so SelectedValue is the
            // county name itself.
            txtSUCounty.Text = lstSUCounty.SelectedValue.ToString();
            lstSUCounty.Visible = false;
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            var of = new OpenFileDialog
                         {
                             InitialDirectory = "c:\\",
                             Filter = "txt files (*.jpg)|*.jpg",
                             FilterIndex = 2,
                             RestoreDirectory = true
                         };

            if (of.ShowDialog() == DialogResult.OK)
            {
                string fileName = of.SafeFileName;
                string tarPath = Application.StartupPath + "\\Picture\\LogoPicture";
                string chosenPath = Path.GetFullPath(of.FileName);

                // Deletes every earlier logo except White.jpg before copying, so
                // DisplayLogoPicture finds only the new one; the chosen file is spared when it
                // already sits in this folder.
                var dirInfo = new DirectoryInfo(tarPath);
                try
                {
                    var finfo = dirInfo.GetFiles();
                    // 得到该目录中的所有文件
                    foreach (FileInfo fi in finfo)
                    {
                        if (!string.IsNullOrEmpty(fi.Name) && fi.Exists && fi.Name != "White.jpg" &&
                            !string.Equals(fi.FullName, chosenPath, StringComparison.OrdinalIgnoreCase))
                        {
                            var sFile = new FileInfo(fi.FullName);
                            // Clears read-only, hidden and system flags first, since Delete fails
                            // on a read-only file.
                            sFile.Attributes = sFile.Attributes & ~(FileAttributes.ReadOnly | FileAttributes.Hidden | FileAttributes.System);
                            sFile.Delete();
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure, including a missing folder, stops the upload before copying.
                    MessageBox.Show("图片文件上传失败！");
                    return;
                }
                
                // Copies only when the chosen file is not already the target path, since copying a
                // file onto itself would fail; an existing file with the same name is overwritten.
                if (!string.Equals(Path.GetFullPath(tarPath + "\\" + fileName), chosenPath, StringComparison.OrdinalIgnoreCase))
                    File.Copy(of.FileName,
                        Application.StartupPath + "\\Picture\\LogoPicture\\" + fileName, true);
                MessageBox.Show("图片文件上传成功！");
                // Reloads the picture box from the folder rather than from the chosen file.
                DisplayLogoPicture();
            }
        }
        private void ShopForm_Load(object sender, EventArgs e)
        {
            // Loading is deferred to the first timer tick so that Load returns and the form is
            // shown before the logo and database reads run.
            var timer = new Timer();
            timer.Tick += timer_Tick;
            timer.Interval = 1;
            timer.Start();
        }
        private void timer_Tick(object sender, EventArgs e)
        {
            var timer = (Timer)sender;
            if (timer == null)
            {
                return;
            }
            // Stopped on the first tick, so the loading below runs once per form load.
            timer.Stop();
            DisplayLogoPicture();
            FillShopInfo();
        }

        #endregion
        public ShopForm()
        {
            InitializeComponent();

            // pnlShop is hidden in the designer; it is shown and filled here once the controls
            // exist.
            pnlShop.BringToFront();
            pnlShop.Dock = DockStyle.Fill;
            pnlShop.Visible = true;
        }
    }
}
