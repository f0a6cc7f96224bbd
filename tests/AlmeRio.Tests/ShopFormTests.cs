/*
 * UI tests drive the shop information form end to end and check what it writes to the local
 * database, the head-office server and the logo folder. Each test opens the form through
 * OpenShopForm, which first copies config.xml to the program folder. The test changes controls by
 * name, clicks buttons while capturing dialog texts, closes the main window and opens the form
 * again to check that values persist. One test runs a local HeadOfficeServer; the failure test
 * starts none, so the save cannot reach head office.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.ShopForm;
using HeadOffice;
using Xunit;

namespace AlmeRio.Tests
{
    public class ShopFormTests : FormTest
    {
        /// <summary>
        /// Copies config.xml with overwrite on, so a second open within one test does not fail on
        /// the existing file.
        /// </summary>
        private ShopForm.ShopForm OpenShopForm()
        {
            // config.xml ships beside the program; the test host is the program here
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "config.xml"), Path.Combine(Application.StartupPath, "config.xml"), true);
            return Open<ShopForm.ShopForm>("门店信息");
        }

        /// <summary>The shop form has loaded when the address shows.</summary>
        protected override void WaitForLoad(Form opened)
        {
            // Keeps pumping messages until the address text box is non-empty.
            FormDriver.PumpUntil(() => FormDriver.Find<TextBox>(opened, "txtSUAdress").Text != "");
        }

        [Fact]
        public void ChangedShopSavesReachesHeadOfficeAndReadsBackAfterRestart()
        {
            // A fresh temp folder per run keeps earlier server records out of the Single() check.
            string records = Path.Combine(Path.GetTempPath(), "ho-" + System.Guid.NewGuid().ToString("N"));
            // The using block disposes the server even when an assertion throws mid-test.
            using (var server = new HeadOfficeServer("http://127.0.0.1:18765/", records, "test-key"))
            {
                server.Start();
                var form = OpenShopForm();
                Assert.Equal("SH0001", FormDriver.Find<TextBox>(form, "txtSCode").Text);
                Assert.Equal("上海市", FormDriver.Find<ComboBox>(form, "cboSUCity").Text);
                FormDriver.Find<TextBox>(form, "txtSUName").Text = "新门店";
                FormDriver.Find<ComboBox>(form, "cboSUProvince").Text = "北京";
                FormDriver.Find<CheckBox>(form, "chkSUWash").Checked = false;
                FormDriver.Find<CheckBox>(form, "chkSUVideo").Checked = true;
                var said = FormDriver.ClickAnsweringDialogs(form, "btnSUSave");
                Assert.Contains(said, t => t.Contains("保存成功"));
                // Closing the main window before reopening at 56 makes the second open start from
                // stored data, as after a restart.
                MainWindow.Close();

                var shop = ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId);
                Assert.Equal("新门店", shop.ShopName);
                Assert.Equal("北京", shop.ShopProvince);
                Assert.Equal("北京市", shop.ShopCity);
                // The test expects exactly this stored string after unchecking wash and checking
                // video.
                Assert.Equal("8*2*5", shop.ShopBusiness);
                // Single() fails if the save sent no UpdateShop record or sent more than one.
                var sent = server.Records("UpdateShop").Single();
                Assert.Equal("新门店", sent.Element("shopName").Value);
                Assert.Equal("1.0.0", sent.Element("verNow").Value);

                form = OpenShopForm();
                Assert.Equal("新门店", FormDriver.Find<TextBox>(form, "txtSUName").Text);
                Assert.Equal("北京市", FormDriver.Find<ComboBox>(form, "cboSUCity").Text);
                Assert.True(FormDriver.Find<CheckBox>(form, "chkSUVideo").Checked);
                Assert.False(FormDriver.Find<CheckBox>(form, "chkSUWash").Checked);
                MainWindow.Close();
            }
        }

        [Fact]
        public void UploadedLogoIsStoredBesideTheProgramAndShownAgainAfterRestart()
        {
            // the program folder as the build lays it: Picture/LogoPicture holds only the shipped White.jpg
            string folder = Path.Combine(Application.StartupPath, "Picture", "LogoPicture");
            // Recreating the folder leaves only White.jpg, so logos left from earlier runs cannot
            // break the file-list checks.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Picture", "LogoPicture", "White.jpg"), Path.Combine(folder, "White.jpg"));
            string logo = Path.Combine(Path.GetTempPath(), "logo-" + System.Guid.NewGuid().ToString("N") + ".jpg");
            // A blank 120x60 JPEG gives the upload a real image file.
            using (var bitmap = new Bitmap(120, 60)) bitmap.Save(logo, ImageFormat.Jpeg);
            var form = OpenShopForm();
            Assert.Null(FormDriver.Find<PictureBox>(form, "picLogoPicture").Image);

            var said = FormDriver.SavingAs(logo, () => FormDriver.Find<Button>(form, "btnLogo").PerformClick());
            Assert.Contains(said, t => t.Contains("图片文件上传成功"));
            // Sorting the names makes the comparison independent of the order GetFiles returns.
            Assert.Equal(new[] { Path.GetFileName(logo), "White.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            Assert.NotNull(FormDriver.Find<PictureBox>(form, "picLogoPicture").Image);

            form = OpenShopForm();
            Assert.NotNull(FormDriver.Find<PictureBox>(form, "picLogoPicture").Image);
            // choosing the stored logo itself keeps it
            said = FormDriver.SavingAs(Path.Combine(folder, Path.GetFileName(logo)), () => FormDriver.Find<Button>(form, "btnLogo").PerformClick());
            Assert.Contains(said, t => t.Contains("图片文件上传成功"));
            // Choosing the already-stored file neither adds a second copy nor removes it.
            Assert.Equal(new[] { Path.GetFileName(logo), "White.jpg" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            MainWindow.Close();
        }

        [Fact]
        public void SaveReportsFailureWhenHeadOfficeIsUnreachable()
        {
            var form = OpenShopForm();
            FormDriver.Find<TextBox>(form, "txtSUName").Text = "离线门店";
            var said = FormDriver.ClickAnsweringDialogs(form, "btnSUSave");
            // No server listens here, so the update to head office fails.
            Assert.Contains(said, t => t.Contains("更新信息失败"));
            // The name is still stored locally despite the failure message.
            Assert.Equal("离线门店", ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId).ShopName);
            MainWindow.Close();
        }
    }
}
