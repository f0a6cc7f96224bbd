using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.ShopForm;
using Xunit;

namespace AlmeRio.Tests
{
    /// <summary>Parts (ProForm), service categories (SerType) and meal packages (MealForm), opened from the main window.</summary>
    public class ProductTests : DbTest
    {
        private MainForm main;

        public override void Dispose()
        {
            if (main != null) main.Close();
            base.Dispose();
        }

        private T Open<T>(string entry) where T : Form
        {
            if (main != null) main.Close();
            ShopParameter.Load();
            main = new MainForm();
            main.Show();
            main.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick();
            FormDriver.Pump();
            return Assert.IsType<T>(main.CurrentForm);
        }

        /// <summary>MealForm loads in a timer tick after Load.</summary>
        private MealForm OpenMeals()
        {
            var form = Open<MealForm>("套餐管理");
            var property = FormDriver.Find<ComboBox>(form, "cboProperty");
            for (int i = 0; i < 100 && property.DataSource == null; i++)
            {
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }
            Assert.NotNull(property.DataSource);
            return form;
        }

        /// <summary>A user's click on a grid cell (the form handles CellClick).</summary>
        private static void ClickCell(DataGridView grid, string column, int row)
        {
            if (row >= 0) grid.CurrentCell = grid.Rows[row].Cells[column];
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, row) });
        }

        private static int Scalar(string sql, params object[] args)
        {
            return Convert.ToInt32(AccessHelper.ExecuteScalar(sql, args));
        }

        private static void AddMeals(int count)
        {
            for (int i = 1; i <= count; i++)
            {
                ShopMealInfoBLLBase.Create_ShopMealInfoInsert(new AlmeRio.Entity.ShopMealInfoEntity
                {
                    MealName = "套餐" + i.ToString("00"), MealPrice = i, State = 1, ShopId = 1, MealBTime = DateTime.Today, MealETime = DateTime.Today.AddMonths(3)
                });
            }
        }

        [Fact]
        public void MealsSearchPageAndDisableWithTheChosenPageSize()
        {
            AddMeals(25);
            var form = OpenMeals();
            var list = FormDriver.Find<DataGridView>(form, "dgvShopMealInfo");
            Assert.Equal(20, list.Rows.Count);
            Assert.Equal("一共: 2 页", FormDriver.Find<Label>(form, "lblMIPageCount").Text);
            FormDriver.Find<Button>(form, "btnMIF").PerformClick();
            Assert.Equal(5, list.Rows.Count);
            Assert.False(FormDriver.Find<Button>(form, "btnMIF").Enabled);

            FormDriver.Find<TextBox>(form, "txtMealName").Text = "套餐2";
            FormDriver.Find<Button>(form, "btnMealInfoSelect").PerformClick();
            Assert.Equal(6, list.Rows.Count);   // 套餐02, 套餐20..套餐25

            // the page size chosen is the one the disable button binds with
            FormDriver.Find<ComboBox>(form, "cboMIPageSize").SelectedIndex = 1;   // 30
            list.Rows[0].Cells["Checked"].Value = true;
            FormDriver.Find<Button>(form, "btnMIDisabled").PerformClick();
            Assert.Equal(25, list.Rows.Count);
            Assert.Equal(24, Scalar("SELECT COUNT(*) FROM ShopMealInfo WHERE State = 1"));
            Assert.Equal("禁用", list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MealName"].Value.ToString() == "套餐25").Cells["MIState"].Value);
            list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MealName"].Value.ToString() == "套餐25").Cells["Checked"].Value = true;
            FormDriver.Find<Button>(form, "btnMIEnable").PerformClick();
            Assert.Equal(25, Scalar("SELECT COUNT(*) FROM ShopMealInfo WHERE State = 1"));
        }

        [Fact]
        public void MealWithATakenNameOrEndBeforeStartIsNotSaved()
        {
            AddMeals(1);
            var form = OpenMeals();
            FormDriver.Find<Button>(form, "btnMealInfoAdd").PerformClick();
            var name = FormDriver.Find<TextBox>(form, "txtMIMealName");
            name.Text = "套餐01";
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { EventArgs.Empty });
            Assert.True(FormDriver.Find<Label>(form, "lblMIMealName").Visible);
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ShopMealInfo"));

            name.Text = "新套餐";
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(name, new object[] { EventArgs.Empty });
            var end = FormDriver.Find<DateTimePicker>(form, "dtpMIETime");
            end.Value = DateTime.Today.AddDays(-1);
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(end, new object[] { EventArgs.Empty });
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ShopMealInfo"));

            // cancelled, a new add starts with fresh dates and saves
            FormDriver.Find<Button>(form, "btnMICancel").PerformClick();
            FormDriver.Find<Button>(form, "btnMealInfoAdd").PerformClick();
            name.Text = "新套餐";
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM ShopMealInfo"));
        }

        [Fact]
        public void MealWithPickedServicesAndPartsSavesItsTotalsAndReadsBackAfterRestart()
        {
            var form = OpenMeals();
            FormDriver.Find<Button>(form, "btnMealInfoAdd").PerformClick();
            FormDriver.Find<TextBox>(form, "txtMIMealName").Text = "保养套餐";
            FormDriver.Find<Button>(form, "btnMISSelect").PerformClick();
            var services = FormDriver.Find<DataGridView>(form, "dgvMIItemServer");
            Assert.Equal(3, services.Rows.Count);
            ClickCell(services, "dataGridViewTextBoxColumn5", 0);   // 普通洗车 30
            ClickCell(services, "dataGridViewTextBoxColumn5", 2);   // 更换机油 80
            FormDriver.Find<Button>(form, "btnMIISCheck").PerformClick();
            FormDriver.Find<Button>(form, "btnMIPSelect").PerformClick();
            var parts = FormDriver.Find<DataGridView>(form, "dgvMIProductClass");
            Assert.Equal(2, parts.Rows.Count);
            ClickCell(parts, "ProName1", 1);                        // 机油滤清器 60
            FormDriver.Find<Button>(form, "btnMIPCheck").PerformClick();
            var partLines = FormDriver.Find<DataGridView>(form, "dgvMIProductList");
            partLines.Rows[0].Cells["MINum"].Value = 2;
            partLines.CurrentCell = partLines.Rows[0].Cells["MINum"];
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(partLines, new object[] { new DataGridViewCellEventArgs(partLines.Columns["MINum"].Index, 0) });
            Assert.Equal("230.00", FormDriver.Find<Label>(form, "txtMIPrice").Text);
            FormDriver.Find<TextBox>(form, "txtPrice").Text = "199";
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            Assert.False(FormDriver.Find<Panel>(form, "pnlMealInfo").Visible);

            var meal = ShopMealInfoBLLBase.Get_ShopMealInfoMany("", "MealId", 0).Single();
            Assert.Equal(199m, meal.MealPrice);
            Assert.Equal(1, meal.State);
            var lines = MealItemInfoBLLBase.Get_MealItemInfoMany("MealId = " + meal.MealId, "MealItemId", 0);
            Assert.Equal(new[] { 1, 3 }, lines.Where(l => l.ServerId > 0).Select(l => l.ServerId).ToArray());
            Assert.Equal(2, lines.Single(l => l.ProdId == 2).ItemNum);

            // after a restart: edit, drop a service, rename
            form = OpenMeals();
            var list = FormDriver.Find<DataGridView>(form, "dgvShopMealInfo");
            Assert.Equal("保养套餐", list.Rows[0].Cells["MealName"].Value);
            ClickCell(list, "btnOperate", 0);
            Assert.Equal("199.00", FormDriver.Find<TextBox>(form, "txtPrice").Text);
            var serviceLines = FormDriver.Find<DataGridView>(form, "dgvMIServerList");
            Assert.Equal(2, serviceLines.Rows.Count);
            Assert.Equal("2.00", Convert.ToDecimal(FormDriver.Find<DataGridView>(form, "dgvMIProductList").Rows[0].Cells["MINum"].Value).ToString("0.00"));
            ClickCell(serviceLines, "Column3", 0);
            Assert.Equal("200.00", FormDriver.Find<Label>(form, "txtMIPrice").Text);
            FormDriver.Find<TextBox>(form, "txtMIMealName").Text = "保养套餐B";
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            meal = ShopMealInfoBLLBase.Get_ShopMealInfoEntity(meal.MealId);
            Assert.Equal("保养套餐B", meal.MealName);
            Assert.Equal(200m, meal.MealPrice);
            Assert.Equal(new[] { 3 }, MealItemInfoBLLBase.Get_MealItemInfoMany("MealId = " + meal.MealId + " AND ServerId > 0", "MealItemId", 0).Select(l => l.ServerId).ToArray());
        }
    }
}
