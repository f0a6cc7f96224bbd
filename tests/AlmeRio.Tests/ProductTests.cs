/*
 * Drives the parts, service category and meal package forms through the main window as a user
 * would. FormDriver finds controls by name, clicks buttons, closes message boxes and raises cell
 * and validation events by hand. Results are then checked in the database through the business
 * layer or a COUNT query. The counts and ids asserted assume the rows the test database starts
 * with (for example three services, two parts and class 4636), plus the rows each test inserts
 * first. Open starts the program afresh, so anything read after it comes from stored rows and not
 * from the previous form's state.
 */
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
    public class ProductTests : FormTest
    {
        /// <summary>MealForm loads in a timer tick after Load.</summary>
        private MealForm OpenMeals()
        {
            // Open pumps only briefly, but the combo box gets its data source in a later timer
            // tick. The loop therefore waits up to 100 times 10 ms, and the assert fails if the
            // data source still has not come.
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

        private static int Scalar(string sql, params object[] args)
        {
            // The first of args fills @p0, as in the calls below. The result is converted so that
            // COUNT(*) and single-id queries compare with ints.
            return Convert.ToInt32(AccessHelper.ExecuteScalar(sql, args));
        }

        private static void AddMeals(int count)
        {
            for (int i = 1; i <= count; i++)
            {
                // Names take two digits, 套餐01 to 套餐25, so a search for 套餐2 matches 套餐02 and 套餐20
                // to 套餐25 but not 套餐12. Every meal is enabled and runs from today to three months
                // on.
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
            // The default page size is 20, so 25 meals fill page one with 20 and leave 5 for page
            // two.
            Assert.Equal(20, list.Rows.Count);
            Assert.Equal("一共: 2 页", FormDriver.Find<Label>(form, "lblMIPageCount").Text);
            // btnMIF moves to the second and last page, which shows the remaining 5 rows and
            // disables btnMIF itself.
            FormDriver.Find<Button>(form, "btnMIF").PerformClick();
            Assert.Equal(5, list.Rows.Count);
            Assert.False(FormDriver.Find<Button>(form, "btnMIF").Enabled);

            FormDriver.Find<TextBox>(form, "txtMealName").Text = "套餐2";
            FormDriver.Find<Button>(form, "btnMealInfoSelect").PerformClick();
            Assert.Equal(6, list.Rows.Count);   // 套餐02, 套餐20..套餐25

            // the page size chosen is the one the disable button binds with
            FormDriver.Find<ComboBox>(form, "cboMIPageSize").SelectedIndex = 1;   // 30
            // Row 0 must be 套餐25, as the checks below show. After the disable, the grid reloads at
            // 30 rows per page and lists all 25 meals, the disabled one included.
            list.Rows[0].Cells["Checked"].Value = true;
            FormDriver.Find<Button>(form, "btnMIDisabled").PerformClick();
            Assert.Equal(25, list.Rows.Count);
            // Disabling one of 25 enabled meals leaves 24.
            Assert.Equal(24, Scalar("SELECT COUNT(*) FROM ShopMealInfo WHERE State = 1"));
            Assert.Equal("禁用", list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MealName"].Value.ToString() == "套餐25").Cells["MIState"].Value);
            list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MealName"].Value.ToString() == "套餐25").Cells["Checked"].Value = true;
            FormDriver.Find<Button>(form, "btnMIEnable").PerformClick();
            // Enabling the same meal again brings the count back to all 25.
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
            // Setting Text does not raise Validated, so the event is raised by hand. The label
            // that appears marks the name as already taken by 套餐01.
            FormDriver.Raise(name, "OnValidated", EventArgs.Empty);
            Assert.True(FormDriver.Find<Label>(form, "lblMIMealName").Visible);
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            // The save is refused while the name is taken, so only the meal from AddMeals exists.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ShopMealInfo"));

            name.Text = "新套餐";
            FormDriver.Raise(name, "OnValidated", EventArgs.Empty);
            var end = FormDriver.Find<DateTimePicker>(form, "dtpMIETime");
            end.Value = DateTime.Today.AddDays(-1);
            // An end date of yesterday is before the start date. Validated is raised so the form
            // checks the new date before saving.
            FormDriver.Raise(end, "OnValidated", EventArgs.Empty);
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
            // The picker lists the three services in the database. Clicking a cell makes that row
            // chosen.
            Assert.Equal(3, services.Rows.Count);
            // SelectAndClickCell first makes the cell current and then reports the click, as a
            // mouse click does.
            FormDriver.SelectAndClickCell(services, "dataGridViewTextBoxColumn5", 0);   // 普通洗车 30
            FormDriver.SelectAndClickCell(services, "dataGridViewTextBoxColumn5", 2);   // 更换机油 80
            FormDriver.Find<Button>(form, "btnMIISCheck").PerformClick();
            FormDriver.Find<Button>(form, "btnMIPSelect").PerformClick();
            var parts = FormDriver.Find<DataGridView>(form, "dgvMIProductClass");
            Assert.Equal(2, parts.Rows.Count);
            FormDriver.SelectAndClickCell(parts, "ProName1", 1);                        // 机油滤清器 60
            FormDriver.Find<Button>(form, "btnMIPCheck").PerformClick();
            var partLines = FormDriver.Find<DataGridView>(form, "dgvMIProductList");
            // Setting the cell value alone does not run the form's handler. The cell is therefore
            // made current and OnCellEndEdit is invoked, as finishing an edit would do.
            partLines.Rows[0].Cells["MINum"].Value = 2;
            partLines.CurrentCell = partLines.Rows[0].Cells["MINum"];
            typeof(DataGridView).GetMethod("OnCellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(partLines, new object[] { new DataGridViewCellEventArgs(partLines.Columns["MINum"].Index, 0) });
            // The two services, 30 + 80, and two filters at 60 each make 230.00.
            Assert.Equal("230.00", FormDriver.Find<Label>(form, "txtMIPrice").Text);
            // The sale price typed here, 199, differs from the computed total, and it is the price
            // saved.
            FormDriver.Find<TextBox>(form, "txtPrice").Text = "199";
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            // A successful save hides the editing panel.
            Assert.False(FormDriver.Find<Panel>(form, "pnlMealInfo").Visible);

            var meal = ShopMealInfoBLLBase.Get_ShopMealInfoMany("", "MealId", 0).Single();
            Assert.Equal(199m, meal.MealPrice);
            Assert.Equal(1, meal.State);
            var lines = MealItemInfoBLLBase.Get_MealItemInfoMany("MealId = " + meal.MealId, "MealItemId", 0);
            // Services 1 and 3 are the rows clicked at indexes 0 and 2. The ServerId > 0 filter
            // leaves out the part lines.
            Assert.Equal(new[] { 1, 3 }, lines.Where(l => l.ServerId > 0).Select(l => l.ServerId).ToArray());
            // The filter is part 2, and its line keeps the quantity 2 entered in MINum.
            Assert.Equal(2, lines.Single(l => l.ProdId == 2).ItemNum);

            // after a restart: edit, drop a service, rename
            form = OpenMeals();
            var list = FormDriver.Find<DataGridView>(form, "dgvShopMealInfo");
            Assert.Equal("保养套餐", list.Rows[0].Cells["MealName"].Value);
            // Clicking the btnOperate cell of row 0 opens the stored meal for editing and fills
            // the panel from its rows.
            FormDriver.SelectAndClickCell(list, "btnOperate", 0);
            Assert.Equal("199.00", FormDriver.Find<TextBox>(form, "txtPrice").Text);
            var serviceLines = FormDriver.Find<DataGridView>(form, "dgvMIServerList");
            Assert.Equal(2, serviceLines.Rows.Count);
            Assert.Equal("2.00", Convert.ToDecimal(FormDriver.Find<DataGridView>(form, "dgvMIProductList").Rows[0].Cells["MINum"].Value).ToString("0.00"));
            // Clicking Column3 of the first service line removes 普通洗车, which takes its 30 off the
            // total.
            FormDriver.SelectAndClickCell(serviceLines, "Column3", 0);
            // 230 − 30 leaves 200.00, for 更换机油 and the two filters.
            Assert.Equal("200.00", FormDriver.Find<Label>(form, "txtMIPrice").Text);
            FormDriver.Find<TextBox>(form, "txtMIMealName").Text = "保养套餐B";
            FormDriver.Find<Button>(form, "btnMISave").PerformClick();
            meal = ShopMealInfoBLLBase.Get_ShopMealInfoEntity(meal.MealId);
            Assert.Equal("保养套餐B", meal.MealName);
            // The stored price follows the recomputed 200, not the 199 entered before, and only
            // service 3 is left.
            Assert.Equal(200m, meal.MealPrice);
            Assert.Equal(new[] { 3 }, MealItemInfoBLLBase.Get_MealItemInfoMany("MealId = " + meal.MealId + " AND ServerId > 0", "MealItemId", 0).Select(l => l.ServerId).ToArray());
        }

        // ---- service categories (SerType) ----

        [Fact]
        public void ServiceCategoryAddedEditedAndSwitchedReadsBackAfterRestart()
        {
            var form = Open<SerType>("服务分类");
            var grid = FormDriver.Find<DataGridView>(form, "dgvSerItem");
            // The grid first lists the two categories the database starts with.
            Assert.Equal(2, grid.Rows.Count);
            FormDriver.Find<TextBox>(form, "txtSerTypeNameAdd").Text = "钣金喷漆";
            FormDriver.Find<RadioButton>(form, "rdoSerTypeNoAdd").Checked = true;
            // With rdoSerTypeNoAdd checked, the new category is added as disabled. The success
            // text is read from the message box that ClickAnsweringDialogs closes.
            Assert.Contains(FormDriver.ClickAnsweringDialogs(form, "btnSerTypeAdd"), t => t.Contains("操作成功"));
            Assert.Equal(2, grid.Rows.Count);   // the list shows enabled categories
            FormDriver.Find<ComboBox>(form, "cboSerItemState").SelectedIndex = 2;   // 禁用
            FormDriver.Find<Button>(form, "btnSerItemQuery").PerformClick();
            // Querying by the disabled state lists only the category just added.
            Assert.Equal("钣金喷漆", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ShopItemNameSerItem"].Value);

            FormDriver.SelectAndClickCell(grid, "Button", 0);
            // Opening the category for editing sets the radio buttons from its stored state, and
            // it was stored disabled.
            Assert.True(FormDriver.Find<RadioButton>(form, "rdoSerItemNo").Checked);
            FormDriver.Find<TextBox>(form, "txtSerItemNameEdit").Text = "钣金";
            FormDriver.Find<RadioButton>(form, "rdoSerItemYes").Checked = true;
            FormDriver.ClickAnsweringDialogs(form, "btnSerItemSave");
            // The edit is checked in the database: the category is renamed, enabled and belongs to
            // shop 1.
            var saved = ShopItemListBLLBase.Get_ShopItemListMany("ShopItemName = '钣金'", "", 0).Single();
            Assert.Equal(1, saved.State);
            Assert.Equal(1, saved.ShopId);

            // Reopening starts a new main window, so the grid shows only what was stored.
            form = Open<SerType>("服务分类");
            grid = FormDriver.Find<DataGridView>(form, "dgvSerItem");
            Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["ShopItemNameSerItem"].Value.ToString() == "钣金");
            // The search leaves the category with id 1 as row 0, which the state check below
            // assumes.
            FormDriver.Find<TextBox>(form, "txtSerItemName").Text = "洗车";
            FormDriver.Find<Button>(form, "btnSerItemQuery").PerformClick();
            // The check box is set through the grid's click handler and not by writing the cell
            // value directly.
            FormDriver.SelectAndClickCell(grid, "CheckBoxSerItem", 0);
            Assert.Equal<object>(true, grid.Rows[0].Cells["CheckBoxSerItem"].Value);   // mono draws the tick of a boolean only
            Assert.Contains(FormDriver.ClickAnsweringDialogs(form, "btnSerItemNo"), t => t.Contains("操作成功"));
            // Category 1 is now disabled. The grid lists only enabled categories, so it is left
            // empty.
            Assert.Equal(0, ShopItemListBLLBase.Get_ShopItemListEntity(1).State);
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void ServiceCategoriesPageByTwenty()
        {
            // The 23 new categories plus the 2 existing ones make 25: 20 on page one and 5 on page
            // two.
            for (int i = 0; i < 23; i++)
            {
                ShopItemListBLLBase.Create_ShopItemListInsert(new AlmeRio.Entity.ShopItemListEntity { ShopItemName = "分类" + i, ShopId = 1, State = 1 });
            }
            var form = Open<SerType>("服务分类");
            var grid = FormDriver.Find<DataGridView>(form, "dgvSerItem");
            Assert.Equal(20, grid.Rows.Count);
            FormDriver.Find<Button>(form, "btnSerItemNext").PerformClick();
            Assert.Equal(5, grid.Rows.Count);
            FormDriver.Find<Button>(form, "btnSerItemNext").PerformClick();
            // Next on the last page stays on that page.
            Assert.Equal(5, grid.Rows.Count);
            FormDriver.Find<Button>(form, "btnSerItemLast").PerformClick();
            // btnSerItemLast leads back to a full page of 20 rows, which with two pages is the
            // first one.
            Assert.Equal(20, grid.Rows.Count);
        }

        // ---- parts (ProForm) ----

        private static void FillPart(ProForm form, string name, int topClass, int subClass)
        {
            // The price is 150 and the purchase price 90. The top class is set before the
            // subclass, and the subclass index is chosen within the top class that was picked.
            FormDriver.Find<TextBox>(form, "txtProNameEdit").Text = name;
            FormDriver.Find<TextBox>(form, "txtProPriceEdit").Text = "150";
            FormDriver.Find<TextBox>(form, "txtProInPriceEdit").Text = "90";
            FormDriver.Find<TextBox>(form, "txtProUnitEdit").Text = "套";
            FormDriver.Find<ComboBox>(form, "cboProMaxEdit").SelectedIndex = topClass;
            FormDriver.Find<ComboBox>(form, "cboProMinEdit").SelectedIndex = subClass;
        }

        private static string Save(ProForm form)
        {
            // The texts of all message boxes the save opens are joined, so that one Contains can
            // find either the success text or the duplicate-name refusal.
            return string.Join("|", FormDriver.ClickAnsweringDialogs(form, "btnProSave"));
        }

        [Fact]
        public void PartWithSeriesAndServicesAddedAndEditedReadsBackAfterRestart()
        {
            var form = Open<ProForm>("配件管理");
            // The list starts with the two parts in the database.
            Assert.Equal(2, FormDriver.Find<DataGridView>(form, "dgvPro").Rows.Count);
            FormDriver.Find<Button>(form, "btnProAdd").PerformClick();
            FillPart(form, "刹车片", 2, 2);   // 保养配件 / 滤清器
            // Each Pick chooses an entry by typing and pressing Enter. Each series must then be
            // added with btnAddProSeries, which gives two series rows.
            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltProBrand"), "大众");
            var series = FormDriver.Find<ListText.ListText>(form, "ltProSeries");
            FormDriver.Pick(series, "朗逸");
            FormDriver.Find<Button>(form, "btnAddProSeries").PerformClick();
            FormDriver.Pick(series, "帕萨特");
            FormDriver.Find<Button>(form, "btnAddProSeries").PerformClick();
            FormDriver.Find<ComboBox>(form, "cboProSerType").SelectedIndex = 1;   // 保养维修
            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltProSer"), "更换机油");
            // The chosen service is added to the part in the same way as the series.
            FormDriver.Find<Button>(form, "btnAddProSer").PerformClick();
            Assert.Contains("操作成功", Save(form));

            var part = ShopProductBLLBase.Get_ShopProductMany("ProductName = '刹车片'", "", 0).Single();
            // The subclass 滤清器 is stored as class id 4. NameJm joins the initials of the name and
            // of the subclass with an underscore.
            Assert.Equal(4, part.ShopProClassId);
            Assert.Equal(150m, part.ProductPrice);
            Assert.Equal(1, part.State);
            Assert.Equal(Cn2Py.GetPinyinToJm("刹车片") + "_" + Cn2Py.GetPinyinToJm("滤清器"), part.NameJm);
            // Each added series gives one ProDetilsSeries row. The single service gives one
            // ProDetilsSer row with SerId 3.
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM ProDetilsSeries WHERE ProductId = @p0", part.ProductId));
            Assert.Equal(3, Scalar("SELECT SerId FROM ProDetilsSer WHERE ProductId = @p0", part.ProductId));

            form = Open<ProForm>("配件管理");
            // Row 0 opens the new part, so a newly saved part is listed first.
            FormDriver.SelectAndClickCell(FormDriver.Find<DataGridView>(form, "dgvPro"), "Button", 0);
            Assert.Equal("刹车片", FormDriver.Find<TextBox>(form, "txtProNameEdit").Text);
            Assert.Equal("滤清器", FormDriver.Find<ComboBox>(form, "cboProMinEdit").Text);
            var seriesGrid = FormDriver.Find<DataGridView>(form, "dgvProSeries");
            Assert.Equal(2, seriesGrid.Rows.Count);
            // Clicking the Button cell of series row 0 removes that series, so one series is left
            // to save.
            FormDriver.SelectAndClickCell(seriesGrid, "Button", 0);
            FormDriver.Find<ComboBox>(form, "cboProSerType").SelectedIndex = 0;   // 洗车美容
            // A second service, from type 0, is added, which makes two.
            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltProSer"), "普通洗车");
            FormDriver.Find<Button>(form, "btnAddProSer").PerformClick();
            FormDriver.Find<TextBox>(form, "txtProPriceEdit").Text = "160";
            Assert.Contains("操作成功", Save(form));   // unchanged name is no duplicate of itself

            Assert.Equal(160m, ShopProductBLLBase.Get_ShopProductEntity(part.ProductId).ProductPrice);
            // Saving stores the detail rows as they now stand: one series and two services.
            Assert.Equal(1, Scalar("SELECT COUNT(*) FROM ProDetilsSeries WHERE ProductId = @p0", part.ProductId));
            Assert.Equal(2, Scalar("SELECT COUNT(*) FROM ProDetilsSer WHERE ProductId = @p0", part.ProductId));

            form = Open<ProForm>("配件管理");
            FormDriver.SelectAndClickCell(FormDriver.Find<DataGridView>(form, "dgvPro"), "Button", 0);
            // After another restart, the edit panel reads back the same counts.
            Assert.Single(FormDriver.Find<DataGridView>(form, "dgvProSeries").Rows.Cast<DataGridViewRow>());
            Assert.Equal(2, FormDriver.Find<DataGridView>(form, "dgvProductSer").Rows.Count);
        }

        [Fact]
        public void PartNameTakenInItsClassIsRefusedAndANewPartStartsEnabled()
        {
            var form = Open<ProForm>("配件管理");
            FormDriver.Find<Button>(form, "btnProAdd").PerformClick();
            FillPart(form, "全合成机油", 2, 1);   // seed part of 机油
            // 全合成机油 already exists in class 2 / 1. The duplicate message comes up and nothing is
            // saved.
            Assert.Contains("已存在此名称", Save(form));
            FillPart(form, "杂件", 0, 0);        // no subclass: class 4636
            Assert.Contains("操作成功", Save(form));
            // The new part is checked in the database: with no subclass, it is stored under class
            // 4636.
            Assert.Equal(4636, ShopProductBLLBase.Get_ShopProductMany("ProductName = '杂件'", "", 0).Single().ShopProClassId);
            FormDriver.Find<Button>(form, "btnProAdd").PerformClick();
            FillPart(form, "杂件", 0, 0);
            // The same name in the same class is refused again, now because of the part just
            // saved.
            Assert.Contains("已存在此名称", Save(form));
            // Back leaves the edit panel and returns to the list.
            FormDriver.Find<Button>(form, "btnProBack").PerformClick();

            // edit a part to disabled; the next new part starts enabled again
            FormDriver.SelectAndClickCell(FormDriver.Find<DataGridView>(form, "dgvPro"), "Button", 0);
            FormDriver.Find<RadioButton>(form, "rdoProNoEdit").Checked = true;
            // The part is saved as disabled.
            Assert.Contains("操作成功", Save(form));
            FormDriver.Find<Button>(form, "btnProAdd").PerformClick();
            // The panel for a new part resets to enabled, without keeping the state from the last
            // edit.
            Assert.True(FormDriver.Find<RadioButton>(form, "rdoProYesEdit").Checked);
        }

        [Fact]
        public void PartsSearchPageAndSwitch()
        {
            // The 22 new parts plus the 2 existing ones make 24: 20 rows on page one and 4 on page
            // two.
            for (int i = 0; i < 22; i++)
            {
                ShopProductBLLBase.Create_ShopProductInsert(new AlmeRio.Entity.ShopProductEntity { ProductName = "螺丝" + i, ShopProClassId = 4636, State = 1 });
            }
            var form = Open<ProForm>("配件管理");
            var grid = FormDriver.Find<DataGridView>(form, "dgvPro");
            Assert.Equal(20, grid.Rows.Count);
            FormDriver.Find<Button>(form, "btnProNext").PerformClick();
            Assert.Equal(4, grid.Rows.Count);

            FormDriver.Find<ComboBox>(form, "cboProMax").SelectedIndex = 2;   // 保养配件: 机油, 滤清器
            FormDriver.Find<Button>(form, "btnProQuery").PerformClick();
            Assert.Equal(2, grid.Rows.Count);
            FormDriver.Find<ComboBox>(form, "cboProMin").SelectedIndex = 1;   // 机油
            // The subclass together with the number P0001 narrows the list to one part.
            FormDriver.Find<TextBox>(form, "txtProNo").Text = "P0001";
            FormDriver.Find<Button>(form, "btnProQuery").PerformClick();
            Assert.Equal("全合成机油", grid.Rows.Cast<DataGridViewRow>().Single().Cells["ProductNamePro"].Value);
            Assert.Equal("保养配件", grid.Rows[0].Cells["pnMaxpro"].Value);

            // The check box cell is clicked so that btnProNo acts on this part, which is part 1.
            FormDriver.SelectAndClickCell(grid, "CheckBoxPro", 0);
            Assert.Equal<object>(true, grid.Rows[0].Cells["CheckBoxPro"].Value);   // mono draws the tick of a boolean only
            Assert.Contains("操作成功", string.Join("|", FormDriver.ClickAnsweringDialogs(form, "btnProNo")));
            Assert.Equal(0, ShopProductBLLBase.Get_ShopProductEntity(1).State);
            // The list shows only enabled parts, so the disabled part drops out and the grid
            // empties.
            Assert.Equal(0, grid.Rows.Count);
            FormDriver.Find<ComboBox>(form, "cboProState").SelectedIndex = 2;   // 禁用
            FormDriver.Find<Button>(form, "btnProQuery").PerformClick();
            // Filtering by the disabled state shows the part again, now marked 禁用.
            Assert.Equal("禁用", grid.Rows.Cast<DataGridViewRow>().Single().Cells["StatePro"].Value);
        }
    }
}
