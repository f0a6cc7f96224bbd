using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.ShopForm;
using HeadOffice;
using Xunit;

namespace AlmeRio.Tests
{
    public class ShopFormTests : DbTest
    {
        private static ShopForm.ShopForm OpenShopForm(out MainForm main)
        {
            // config.xml ships beside the program; the test host is the program here
            File.Copy(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "config.xml"), Path.Combine(Application.StartupPath, "config.xml"), true);
            ShopParameter.Load();
            main = new MainForm();
            main.Show();
            main.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "门店信息").PerformClick();
            var form = Assert.IsType<ShopForm.ShopForm>(main.CurrentForm);
            FormDriver.PumpUntil(() => FormDriver.Find<TextBox>(form, "txtSUAdress").Text != "");
            return form;
        }

        [Fact]
        public void ChangedShopSavesReachesHeadOfficeAndReadsBackAfterRestart()
        {
            string records = Path.Combine(Path.GetTempPath(), "ho-" + System.Guid.NewGuid().ToString("N"));
            using (var server = new HeadOfficeServer("http://127.0.0.1:18765/", records, "test-key"))
            {
                server.Start();
                MainForm main;
                var form = OpenShopForm(out main);
                Assert.Equal("SH0001", FormDriver.Find<TextBox>(form, "txtSCode").Text);
                Assert.Equal("上海市", FormDriver.Find<ComboBox>(form, "cboSUCity").Text);
                FormDriver.Find<TextBox>(form, "txtSUName").Text = "新门店";
                FormDriver.Find<ComboBox>(form, "cboSUProvince").Text = "北京";
                FormDriver.Find<CheckBox>(form, "chkSUWash").Checked = false;
                FormDriver.Find<CheckBox>(form, "chkSUVideo").Checked = true;
                var said = FormDriver.AnsweringDialogs(() => FormDriver.Find<Button>(form, "btnSUSave").PerformClick());
                Assert.Contains(said, t => t.Contains("保存成功"));
                main.Close();

                var shop = ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId);
                Assert.Equal("新门店", shop.ShopName);
                Assert.Equal("北京", shop.ShopProvince);
                Assert.Equal("北京市", shop.ShopCity);
                Assert.Equal("8*2*5", shop.ShopBusiness);
                var sent = server.Records("UpdateShop").Single();
                Assert.Equal("新门店", sent.Element("shopName").Value);
                Assert.Equal("1.0.0", sent.Element("verNow").Value);

                form = OpenShopForm(out main);
                Assert.Equal("新门店", FormDriver.Find<TextBox>(form, "txtSUName").Text);
                Assert.Equal("北京市", FormDriver.Find<ComboBox>(form, "cboSUCity").Text);
                Assert.True(FormDriver.Find<CheckBox>(form, "chkSUVideo").Checked);
                Assert.False(FormDriver.Find<CheckBox>(form, "chkSUWash").Checked);
                main.Close();
            }
        }

        [Fact]
        public void SaveReportsFailureWhenHeadOfficeIsUnreachable()
        {
            MainForm main;
            var form = OpenShopForm(out main);
            FormDriver.Find<TextBox>(form, "txtSUName").Text = "离线门店";
            var said = FormDriver.AnsweringDialogs(() => FormDriver.Find<Button>(form, "btnSUSave").PerformClick());
            Assert.Contains(said, t => t.Contains("更新信息失败"));
            Assert.Equal("离线门店", ShopUserBLLBase.Get_ShopUserEntity(ShopParameter.ShopId).ShopName);
            main.Close();
        }
    }
}
