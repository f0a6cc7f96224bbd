/*
 * Drives the stock receipt, parts request and stock import forms through FormDriver, then checks
 * stock counts and saved records through the static BLL getters. Receipt creates a one-line
 * receipt through InStockManage without opening a form, for tests that only need existing data.
 * The parts request tests start a local HeadOfficeServer and read back what it recorded for the
 * shop. The print and export tests read the written files back, using NPOI for the xls ones. The
 * many Single() calls expect the receipt table to hold only what the test itself created.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm;
using AlmeRio.ShopForm.Query;
using AlmeRio.ShopForm.Report;
using AlmeRio.ShopForm.Stock;
using HeadOffice;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace AlmeRio.Tests
{
    public class StockTests : FormTest
    {
        /// <summary>
        /// FindStringExact returns -1 when no item matches exactly, and SelectedIndex = -1 clears
        /// the selection rather than throwing, so a misspelled text leaves the combo empty.
        /// </summary>
        private static void SelectText(ComboBox combo, string text)
        {
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        /// <summary>
        /// Reads the product again on each call, so an assertion sees the stock as saved, not a
        /// value cached before the form acted.
        /// </summary>
        private static int Stock(int productId)
        {
            return ShopProductBLLBase.Get_ShopProductEntity(productId).StockNum;
        }

        /// <summary>A saved receipt of one line, as the form saves it.</summary>
        private static int Receipt(int productId, int qty, DateTime date)
        {
            var manage = new InStockManage();
            // Gets the line table for receipt id 0 to hold the new receipt's lines; ImportRow
            // copies the product row into it.
            var lines = manage.GetInStockDetailEdit(0);
            DataRow row = manage.GetProDetialEdit(productId);
            row["ProductnUM"] = qty;
            lines.ImportRow(row);
            // CreateDate is taken from the caller so tests can give receipts a known order by
            // date.
            var e = new ProdBuyInEntity { BuyInType = 13001, BuyInState = 14001, BuyInSupplier = 1, CreateDate = date, ShopId = ShopParameter.ShopId, Handler = 1, Checker = 1, StockManager = 1 };
            manage.SaveInStock(e, lines, "");
            // The id is read from the entity after the save, so SaveInStock fills BuyInId back
            // into it.
            return e.BuyInId;
        }

        [Fact]
        public void ReceiptWithNewPartAndNewSupplierRaisesStockAndEditingRebooksIt()
        {
            var form = Open<InStockForm>("入库管理");
            FormDriver.Find<Button>(form, "btnInStockAdd").PerformClick();
            FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltInStockPro"), "全合成机油");
            var lines = FormDriver.Find<DataGridView>(form, "dgvInStockPro");
            lines.Rows[0].Cells["ProductnUMInStockEdit"].Value = 4;
            // The price box already reflects the 4 units of oil, 4 × 200 = 800.00.
            Assert.Equal("800.00", FormDriver.Find<TextBox>(form, "txtInStockPriceEdit").Text);

            FormDriver.Find<Button>(form, "btnAddPro").PerformClick();
            // Clicking btnAddPro places an AddProductControl inside the form, and Single() expects
            // exactly one.
            var add = FormDriver.Descendants(form).OfType<ShopForm.SystemSettingControl.AddProductControl>().Single();
            FormDriver.Find<TextBox>(add, "txtProName").Text = "刹车片";
            FormDriver.Find<TextBox>(add, "txtProNo").Text = "P0003";
            FormDriver.Find<TextBox>(add, "txtInPrice").Text = "80";
            SelectText(FormDriver.Find<ComboBox>(add, "cboProClass"), "其它");
            FormDriver.Find<Button>(add, "btnProSave").PerformClick();
            // Saving the new part also adds it as a second line to the receipt grid.
            Assert.Equal(2, lines.Rows.Count);
            lines.Rows[1].Cells["ProductnUMInStockEdit"].Value = 2;
            // Worked total: 800 for the oil plus 2 × 80 for the new part at its entered inbound
            // price gives 960.00.
            Assert.Equal("960.00", FormDriver.Find<TextBox>(form, "txtInStockPayEdit").Text);

            FormDriver.Find<Button>(form, "btnAddSuppIn").PerformClick();
            FormDriver.Find<TextBox>(form, "txtAddSuppIn").Text = "新供应商";
            SelectText(FormDriver.Find<ComboBox>(form, "cboInStockBuyInType"), "采购入库");
            SelectText(FormDriver.Find<ComboBox>(form, "cboInStockPayState"), "未付款");
            var said = FormDriver.ClickAnsweringDialogs(form, "btnInStockSave");
            Assert.Contains(said, t => t.Contains("操作成功"));

            int partId = ShopProductBLLBase.Get_ShopProductMany("ProductName = '刹车片'", "", 0).Single().ProductId;
            // Product 1 starts at 10, so receiving 4 gives 14, and the new part starts from
            // nothing, giving 2.
            Assert.Equal(14, Stock(1));
            Assert.Equal(2, Stock(partId));
            var receipt = ProdBuyInBLLBase.Get_ProdBuyInAll().Single();
            // The first receipt gets code S000001.
            Assert.Equal("S000001", receipt.BuyInCode);
            Assert.Equal("新供应商", SupplierBLLBase.Get_SupplierEntity(receipt.BuyInSupplier).SupplierName);
            Assert.Equal(960m, receipt.BuyInTal);
            var list = FormDriver.Find<DataGridView>(form, "dgvInStock");
            Assert.Equal("新供应商", list.Rows[0].Cells["SupplierNameInStock"].Value);
            Assert.Equal("未付款", list.Rows[0].Cells["buyinState"].Value);

            // edit: remove the new part's line, 1 litre of oil instead of 4
            FormDriver.ClickCell(list, "Button", 0);
            // Opening the receipt reloads both saved lines into the same edit grid.
            Assert.Equal(2, lines.Rows.Count);
            FormDriver.ClickCell(lines, "Button", 1);
            lines.Rows[0].Cells["ProductnUMInStockEdit"].Value = 1;
            said = FormDriver.ClickAnsweringDialogs(form, "btnInStockSave");
            Assert.Contains(said, t => t.Contains("操作成功"));
            // The edit rebooks rather than adds: product 1 goes back to 10 and then up by 1,
            // giving 11, and removing the part's line takes it from 2 to 0.
            Assert.Equal(11, Stock(1));
            Assert.Equal(0, Stock(partId));
            // One detail row remains, so saving an edit replaces the receipt's lines instead of
            // appending to them.
            Assert.Single(ProdBuyInDetilsBLLBase.Get_ProdBuyInDetilsAll());
            var his = ProductStockHisBLLBase.Get_ProductStockHisAll().Single();
            // The single history row records product 1 going from LastNum 10 with StockNum 1 and
            // HisType 0.
            Assert.Equal(new[] { 1, 10, 1, 0 }, new[] { his.ProductId, his.LastNum, his.StockNum, his.HisType });
        }

        [Fact]
        public void ReceiptsPageFilterAndShowTheirLines()
        {
            // 21 receipts of product 2, dated one day apart from the start of 2020, plus one later
            // oil receipt, make 22 receipts.
            for (int i = 0; i < 21; i++) Receipt(2, 1, new DateTime(2020, 1, 1).AddDays(i));
            int oil = Receipt(1, 3, new DateTime(2020, 3, 1));
            // a parts request (newest) is listed on 配件申请, not among the receipts
            int request = ProdBuyInBLLBase.Create_ProdBuyInInsert(new ProdBuyInEntity { BuyInType = 4, CreateDate = new DateTime(2020, 4, 1), ShopId = ShopParameter.ShopId });
            var requests = FormDriver.Find<DataGridView>(Open<AppProStockForm>("配件申请"), "dgvInStock");
            // The type 4 row is the only one on the 配件申请 grid; none of the 22 receipts appear
            // there.
            Assert.Equal(request, Convert.ToInt32(requests.Rows.Cast<DataGridViewRow>().Single().Cells["BuyInId"].Value));
            var form = Open<InStockForm>("入库管理");
            var list = FormDriver.Find<DataGridView>(form, "dgvInStock");
            // The first page holds 20 rows, newest first, so the March oil receipt is at row 0 and
            // the type 4 request is not counted.
            Assert.Equal(20, list.Rows.Count);
            Assert.Equal(oil, Convert.ToInt32(list.Rows[0].Cells["BuyInId"].Value));
            FormDriver.Find<Button>(form, "btnInStockNext").PerformClick();
            // The second page holds the remaining 22 − 20 = 2 receipts.
            Assert.Equal(2, list.Rows.Count);
            // After paging, the detail grid shows the lines of a product 2 receipt.
            Assert.Equal("机油滤清器", FormDriver.Find<DataGridView>(form, "dgvInStockDetail").Rows[0].Cells["productNameInStock"].Value);

            FormDriver.Find<TextBox>(form, "txtInStockProNo").Text = "P0001";
            FormDriver.Find<Button>(form, "btnInStockQuery").PerformClick();
            // Filtering by part number P0001 leaves only the oil receipt.
            Assert.Equal(1, list.Rows.Count);
            // Clicking the date cell loads that receipt's lines into the detail grid.
            FormDriver.ClickCell(list, "CreateDateInStock", 0);
            var detail = FormDriver.Find<DataGridView>(form, "dgvInStockDetail");
            Assert.Equal("全合成机油", detail.Rows[0].Cells["productNameInStock"].Value);
            Assert.Equal("美孚", detail.Rows[0].Cells["ProductDiscount"].Value);

            // The part number filter is still set, so both filters apply and nothing matches.
            FormDriver.Find<TextBox>(form, "txtInStockProName").Text = "没有这个";
            FormDriver.Find<Button>(form, "btnInStockQuery").PerformClick();
            Assert.Equal(0, list.Rows.Count);
        }

        [Fact]
        public void PrintWritesTheReceiptToAFile()
        {
            Receipt(1, 3, DateTime.Now);
            var form = Open<InStockForm>("入库管理");
            FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvInStock"), "print", 0);
            // The HTML path is held in the private instance field printPath, so it is read by
            // reflection.
            string path = (string)typeof(InStockForm).GetField("printPath", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            string html = File.ReadAllText(path);
            Assert.Contains("S000001", html);
            Assert.Contains("全合成机油", html);
            Assert.Contains("默认供应商", html);
            // The quantity of 3 is written as its own table cell.
            Assert.Contains("<td>3</td>", html);
            File.Delete(path);
        }

        [Fact]
        public void ExportWritesXlsFilteredByPartNumber()
        {
            Receipt(1, 3, DateTime.Now);
            Receipt(2, 5, DateTime.Now);
            var form = Open<InStockForm>("入库管理");
            // The "N" format gives 32 hex digits without hyphens, so parallel runs get distinct
            // file names.
            string path = Path.Combine(Path.GetTempPath(), "instock-" + Guid.NewGuid().ToString("N") + ".xls");
            FormDriver.Find<TextBox>(form, "txtInStockProNo").Text = "P0002";
            // SavingAs runs the click with this path as the save target and returns the dialog
            // texts shown.
            var said = FormDriver.SavingAs(path, () => FormDriver.Find<Button>(form, "btnInStockExport").PerformClick());
            Assert.Empty(said);
            ISheet sheet;
            using (var fs = File.OpenRead(path)) sheet = new HSSFWorkbook(fs).GetSheetAt(0);
            Assert.Equal("入库日期", sheet.GetRow(0).GetCell(0).StringCellValue);
            // LastRowNum is zero-based, so 1 means the header row plus one data row; the P0002
            // filter dropped the oil receipt.
            Assert.Equal(1, sheet.LastRowNum);
            Assert.Equal("机油滤清器", sheet.GetRow(1).GetCell(3).StringCellValue);
            // The quantity is written as the string "5", not a number.
            Assert.Equal("5", sheet.GetRow(1).GetCell(9).StringCellValue);
            File.Delete(path);
        }

        [Fact]
        public void ExcelWritesTheSetColumnsAsAmounts()
        {
            var dt = new DataTable();
            dt.Columns.Add("名称");
            dt.Columns.Add("金额", typeof(decimal));
            dt.Rows.Add("甲", 12.5m);
            string path = Path.Combine(Path.GetTempPath(), "amounts-" + Guid.NewGuid().ToString("N") + ".xls");
            // SetColumns is static, so it is reset to "" right after the export to keep later
            // exports from formatting column B.
            Excel.SetColumns = "B2";
            Excel.DataTableToExcel(dt, path);
            Excel.SetColumns = "";
            ICell cell;
            // Row 1 is the first data row under the header and column 1 is the decimal amount
            // column.
            using (var fs = File.OpenRead(path)) cell = new HSSFWorkbook(fs).GetSheetAt(0).GetRow(1).GetCell(1);
            Assert.Equal(CellType.Numeric, cell.CellType);
            Assert.Equal(12.5, cell.NumericCellValue);
            // The set column gets a numeric cell styled with two decimals.
            Assert.Equal("0.00", cell.CellStyle.GetDataFormatString());
            File.Delete(path);
        }

        [Fact]
        public void PartsRequestIsSavedSubmittedToHeadOfficeAndConfirmedIntoStock()
        {
            string records = Path.Combine(Path.GetTempPath(), "ho-" + Guid.NewGuid().ToString("N"));
            // The server listens on a fixed local port with the key "test-key" and is disposed
            // when the using block ends.
            using (var server = new HeadOfficeServer("http://127.0.0.1:18765/", records, "test-key"))
            {
                server.Start();
                var form = Open<AppProStockForm>("配件申请");
                FormDriver.Find<Button>(form, "btnInStockAdd").PerformClick();
                FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltInStockPro"), "机油滤清器");
                FormDriver.Find<DataGridView>(form, "dgvInStockPro").Rows[0].Cells["ProductnUMInStockEdit"].Value = 6;
                var remark = FormDriver.Find<TextBox>(form, "txtInStockRemarkEdit");
                var key = new KeyPressEventArgs('a');
                FormDriver.Raise(remark, "OnKeyPress", key);
                // A plain letter typed into the remark box is not marked Handled, so the box
                // accepts it.
                Assert.False(key.Handled);
                remark.Text = "急用";
                FormDriver.Find<Button>(form, "btnInStockSave").PerformClick();
                var request = ProdBuyInBLLBase.Get_ProdBuyInAll().Single();
                // A saved request has type 4 and state 0.
                Assert.Equal(new[] { 4, 0 }, new[] { request.BuyInType, request.BuyInState });
                var list = FormDriver.Find<DataGridView>(form, "dgvInStock");
                // State 0 is shown as 保存.
                Assert.Equal("保存", list.Rows[0].Cells["BuyInState"].Value);

                FormDriver.ClickCell(list, "Button", 0, "OnCellContentClick");
                Assert.True(FormDriver.Find<Button>(form, "btnInStockSave").Enabled);   // a saved request can be saved again
                var said = FormDriver.ClickAnsweringDialogs(form, "btnInStockSumbit");
                Assert.Contains(said, t => t.Contains("提交成功"));
                var sent = server.Records("InDent").Single();
                // The header sent to head office is star-separated and ends with the remark and
                // the request code.
                Assert.EndsWith("*急用*S000001", sent.Element("header").Value);
                // The items field holds the requested quantity of 6 after a star.
                Assert.Equal("0*6", sent.Element("items").Value);
                Assert.Equal("SH0001", sent.Element("shopCode").Value);
                Assert.Equal(1, ProdBuyInBLLBase.Get_ProdBuyInAll().Single().BuyInState);
                // Submitting sets state 1 but leaves product 2's stock at 20.
                Assert.Equal(20, Stock(2));

                FormDriver.ClickCell(list, "Button", 0, "OnCellContentClick");
                Assert.True(FormDriver.Find<Button>(form, "btnInStockConfig").Enabled);
                FormDriver.Find<Button>(form, "btnInStockConfig").PerformClick();
                Assert.Equal(2, ProdBuyInBLLBase.Get_ProdBuyInAll().Single().BuyInState);
                // Confirming sets state 2 and books the 6 requested units, 20 + 6 = 26.
                Assert.Equal(26, Stock(2));
                Assert.Equal("确认", list.Rows[0].Cells["BuyInState"].Value);
            }
        }

        [Fact]
        public void SubmitRefusedByHeadOfficeKeepsTheRequestUnsubmittedAndOpen()
        {
            string records = Path.Combine(Path.GetTempPath(), "ho-" + Guid.NewGuid().ToString("N"));
            // The server is started with a different key, and this submit is expected to fail.
            using (var server = new HeadOfficeServer("http://127.0.0.1:18765/", records, "other-key"))
            {
                server.Start();
                var form = Open<AppProStockForm>("配件申请");
                FormDriver.Find<Button>(form, "btnInStockAdd").PerformClick();
                FormDriver.Pick(FormDriver.Find<ListText.ListText>(form, "ltInStockPro"), "机油滤清器");
                var said = FormDriver.ClickAnsweringDialogs(form, "btnInStockSumbit");
                Assert.Contains(said, t => t.Contains("提交失败"));
                // A refused submit leaves nothing recorded on the server.
                Assert.Empty(server.Records("InDent"));
                // The edit panel stays open, so the request can be fixed and sent again.
                Assert.True(FormDriver.Find<Panel>(form, "pnlInStock").Visible);
                Assert.Equal(0, ProdBuyInBLLBase.Get_ProdBuyInAll().Single().BuyInState);
                // a second click updates the same request
                FormDriver.ClickAnsweringDialogs(form, "btnInStockSumbit");
                // The retry reuses the existing request instead of creating a second one, and its
                // state stays 0.
                Assert.Equal(0, ProdBuyInBLLBase.Get_ProdBuyInAll().Single().BuyInState);
                FormDriver.Find<Button>(form, "btnInStockCancel").PerformClick();
                FormDriver.Find<Button>(form, "btnInStockQuery").PerformClick();
                FormDriver.ClickCell(FormDriver.Find<DataGridView>(form, "dgvInStock"), "Button", 0, "OnCellContentClick");
                // After cancelling and querying again, the reopened request can still be
                // submitted.
                Assert.True(FormDriver.Find<Button>(form, "btnInStockSumbit").Enabled);
            }
        }

        [Fact]
        public void StockListImportsFromXlsWithProgressAndShowsAsStockIn()
        {
            string path = Path.Combine(Path.GetTempPath(), "stock-" + Guid.NewGuid().ToString("N") + ".xls");
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("Sheet1");
            // One header row and two data rows, all written as string cells.
            string[][] rows =
            {
                new[] { "父类别", "子类别", "孙类别", "供应商", "进货价/折扣价", "出货价", "产品单位", "仓库编码", "进货数量" },
                new[] { "保养配件", "滤清器", "空气滤清器", "滤清器厂", "25", "50", "个", "A-01", "8" },
                new[] { "保养配件", "机油", "全合成机油", "默认供应商", "200", "320", "桶", "A-02", "2" },
            };
            for (int r = 0; r < rows.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (var fs = File.Create(path)) book.Write(fs);

            var form = Open<MessageForm>("库存导入");
            FormDriver.Find<TextBox>(form, "txtPath").Text = path;
            var button = FormDriver.Find<Button>(form, "btnImport");
            var said = FormDriver.AnsweringDialogs(() =>
            {
                button.PerformClick();
                // Polls up to 400 × 25 ms, about 10 seconds, pumping messages with DoEvents so the
                // import's progress and the re-enabled button reach the UI thread, and stops as
                // soon as the button is enabled again.
                for (int i = 0; i < 400 && !button.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(25); }
            });
            Assert.Contains(said, t => t.Contains("导入完成"));
            // At the end of the import the bar stands at 10000.
            Assert.Equal(10000, FormDriver.Find<ProgressBar>(form, "pbImport").Value);

            // The import creates the product it does not yet know.
            var air = ShopProductBLLBase.Get_ShopProductMany("ProductName = '空气滤清器'", "", 0).Single();
            Assert.Equal(8, air.StockNum);
            Assert.Equal(4, air.ShopProClassId);
            // The existing oil goes from 10 to 10 + 2 = 12.
            Assert.Equal(12, Stock(1));
            // The import creates a receipt for the supplier, and its Location holds the row's
            // 仓库编码.
            Assert.Equal("A-01", ProdBuyInBLLBase.Get_ProdBuyInMany("BuyInSupplier = " + SupplierBLLBase.Get_SupplierMany("SupplierName = '滤清器厂'", "", 0).Single().SupplierID, "", 0).Single().Location);
            var query = new InStockQuery();
            // The stock-in query lists one row for each imported line.
            Assert.Equal(2, query.GetInStockQuery().Rows.Count);
        }

        [Fact]
        public void ImportWithoutAFileSaysSoAndStockHistoryFilterMatchingNoPartListsNothing()
        {
            var form = Open<MessageForm>("库存导入");
            FormDriver.Find<TextBox>(form, "txtPath").Text = "/nonexistent/stock.xls";
            var said = FormDriver.ClickAnsweringDialogs(form, "btnImport");
            // A path to a file that does not exist gets the prompt to choose an Excel file.
            Assert.Contains(said, t => t.Contains("请选择要导入的Excel文件"));

            Receipt(1, 3, DateTime.Now);
            Assert.Equal(1, new InStockQuery().GetInStockQuery().Rows.Count);
            // proWhere is a SQL condition fragment; with a name matching no part, the query
            // returns nothing.
            var query = new InStockQuery { proWhere = " 1=1 and ShopProduct.ProductName like '%没有%'" };
            Assert.Equal(0, query.GetInStockQuery().Rows.Count);
            // Nothing has gone out of stock, so the outbound query is empty.
            Assert.Equal(0, new OutStockQuery().GetOutStockQuery().Rows.Count);
        }
    }
}
