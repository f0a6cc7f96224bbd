/*
 * Imports stock from the first sheet of an Excel workbook and reports progress through a callback.
 * ImportStock reads the sheet, then goes through the rows in order. For each row it finds or
 * creates the product classes, the product and the supplier by name. It writes their ids back into
 * the row in place of the names. CreateBuyIn then reads those ids to create one buy-in record, one
 * detail line and one stock history entry per product row, and raises that product's stock count.
 * The progress callback gets 0 to 5000 during the first pass and 5000 to 10000 during the second.
 */
using System;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using System.Data;

namespace AlmeRio.ShopForm.Stock
{
    /// <summary>
    /// The instance holds only the progress callback, so one instance can run several imports one
    /// after another.
    /// </summary>
    public class ImportStockList
    {
        /// <summary>
        /// Called once per row in each pass with an integer progress value; it is invoked on the
        /// importing thread.
        /// </summary>
        private MessageForm.CusCode cusCon;//异步调用控制滚动条
        /// <summary>
        /// Width of the progress range for each pass; the second pass adds this as an offset.
        /// </summary>
        private double count=5000;

        public ImportStockList(MessageForm.CusCode _cusCon)
        {
            cusCon = _cusCon;
        }
        /// <summary>
        /// 导入库存
        /// </summary>
        public void ImportStock(string excelPath)
        {
            // Gives null when the workbook can't be read, so a bad path or sheet ends the import
            // silently.
            DataTable dt = GetExcelData(excelPath);
            if (dt != null && dt.Rows.Count > 0)
            {
                try
                {
                    // The order inside the loop matters: SavePro reads the class id that
                    // SaveProType just wrote into 子类别, and CreateBuyIn later reads the ids stored
                    // in 孙类别 and 供应商.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        //保存分类
                        dt.Rows[i]["子类别"] = SaveProType(dt.Rows[i]);
                        dt.Rows[i]["孙类别"] = SavePro(dt.Rows[i]);
                        dt.Rows[i]["供应商"] = SaveSupp(dt.Rows[i]);
                        // Scales the row index to 0..count. For example, with 100 rows, i = 50
                        // gives 50 / (100 / 5000) = 2500.
                        cusCon(Convert.ToInt32((Convert.ToDouble(i) / (Convert.ToDouble(dt.Rows.Count) / count))));
                    }
                }
                catch (Exception)
                {
                    throw;
                }
                // Runs only after every row has been resolved; an exception in the loop is
                // rethrown and skips this step.
                CreateBuyIn(dt);
            }
        }
        /// <summary>
        /// 保存类别
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private int SaveProType(DataRow dr)
        {
            // A blank parent class makes the row's class id 0, and the child class name is then
            // neither looked up nor created.
            if (dr["父类别"].ToString().Trim().Equals("")) return 0;
            int pdid = 0;
            // Matches by name across all classes, with no shop or level filter; the first match
            // wins.
            var proDid = ShopProductClassBLLBase.Get_ShopProductClassMany("ProductName ='" + EscapeSql(dr["父类别"].ToString()) + "'", "ProductName", 0);
            if (proDid.Count > 0)
                pdid = proDid[0].ShopProClassId;
            else
                pdid = ShopProductClassBLLBase.Create_ShopProductClassInsert(new ShopProductClassEntity() { ProductName = dr["父类别"].ToString(), State = 1, ProClassPid = 0, ProClassLevel = 1, ShopId = ShopParameter.ShopId });
            // An existing child class is reused by name even if its parent differs from this row's
            // parent; only a new one is linked to pdid as level 2.
            var cid = ShopProductClassBLLBase.Get_ShopProductClassMany("ProductName ='" + EscapeSql(dr["子类别"].ToString()) + "'", "ProductName", 0);
            if (cid.Count > 0)
                return cid[0].ShopProClassId;
            return ShopProductClassBLLBase.Create_ShopProductClassInsert(new ShopProductClassEntity() { ProductName = dr["子类别"].ToString(), State = 1, ProClassPid = pdid, ProClassLevel = 2, ShopId = ShopParameter.ShopId });
        }
        /// <summary>
        /// 保存产品
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private int SavePro(DataRow dr)
        {
            // A blank product name yields 0, and CreateBuyIn then skips the row.
            if (dr["孙类别"].ToString().Trim().Equals("")) return 0;
            // A product is reused only if both its name and its class id match; the same name
            // under another class creates a new product.
            var pro = ShopProductBLLBase.Get_ShopProductMany("ShopProClassId=" + Convert.ToInt32(dr["子类别"]) + " and   ProductName ='" + EscapeSql(dr["孙类别"].ToString()) + "'", "ProductName", 0);
            if (pro.Count > 0)
                return pro[0].ProductId;
            // New products start with stock 0; CreateBuyIn adds the imported quantity afterwards.
            // Blank price cells become 0.
            return ShopProductBLLBase.Create_ShopProductInsert(new ShopProductEntity()
            {
                CreateDate = DateTime.Now,
                InPrice = Convert.ToDecimal(dr["进货价/折扣价"].ToString().Trim() == "" ? "0" : dr["进货价/折扣价"]),
                ProductPrice = Convert.ToDecimal(dr["出货价"].ToString().Trim() == "" ? "0" : dr["出货价"]),
                State = 1,
                ShopProClassId = Convert.ToInt32(dr["子类别"]),
                ProductUnit = Convert.ToString(dr["产品单位"]),
                ProductName = Convert.ToString(dr["孙类别"]),
                StockNum = 0
            });
        }
        /// <summary>
        /// 保存供应商
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        private int SaveSupp(DataRow dr)
        {
            if (dr["供应商"].ToString().Trim().Equals("")) return 0;
            // Suppliers are matched by name only; the first match's id is returned.
            var prosi = SupplierBLLBase.Get_SupplierMany("SupplierName ='" + EscapeSql(dr["供应商"].ToString()) + "'", "SupplierName", 0);
            if (prosi.Count > 0) return prosi[0].SupplierID;
            return SupplierBLLBase.Create_SupplierInsert(new SupplierEntity() { ShopId = ShopParameter.ShopId, State = 1, SupplierName = dr["供应商"].ToString(), venderCode = GetSupplierCode() });
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes so names can sit inside the quoted filter strings, e.g. A'B
            // becomes A''B.
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// 生成导入库存入库单以及库存历史
        /// </summary>
        /// <param name="dt"></param>
        public void CreateBuyIn(DataTable dt)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows whose product id is 0 are skipped but still advance the progress.
                if (Convert.ToInt32(dt.Rows[i]["孙类别"]) > 0)
                {
                    ProdBuyInEntity buyin = new ProdBuyInEntity();
                    buyin.CreateDate = DateTime.Now;
                    buyin.BuyInSupplier = Convert.ToInt32(dt.Rows[i]["供应商"]);
                    // Each row gets its own buy-in record and code, so an import of n products
                    // creates n buy-in records.
                    buyin.BuyInCode = SetCodeTable_BLLSub.Get_NewCode(ShopParameter.ShopId, "S");
                    buyin.Location = dt.Rows[i]["仓库编码"].ToString();
                    buyin.ShopId = ShopParameter.ShopId;
                    buyin.BuyInType = 13003;
                    buyin.BuyInId = ProdBuyInBLLBase.Create_ProdBuyInInsert(buyin);
                    ProdBuyInDetilsEntity buyInde = new ProdBuyInDetilsEntity();
                    buyInde.BuyInId = buyin.BuyInId;
                    buyInde.ProductId = Convert.ToInt32(dt.Rows[i]["孙类别"]);
                    // A blank quantity becomes 0, which still creates the records and leaves the
                    // stock unchanged.
                    buyInde.ProductnUM = Convert.ToInt32(dt.Rows[i]["进货数量"].ToString().Trim() == "" ? "0" : dt.Rows[i]["进货数量"]);
                    buyInde.ProductPrice = Convert.ToDecimal(dt.Rows[i]["进货价/折扣价"].ToString().Trim() == "" ? "0" : dt.Rows[i]["进货价/折扣价"]);
                    // Line total is price times quantity, e.g. 12.5 × 4 = 50.
                    buyInde.ProductTal = buyInde.ProductPrice * buyInde.ProductnUM;
                    ProdBuyInDetilsBLLBase.Create_ProdBuyInDetilsInsert(buyInde);
                    //库存变动记录
                    ProductStockHisBLLBase.Create_ProductStockHisInsert(new ProductStockHisEntity()
                    {
                        ShopId = ShopParameter.ShopId,
                        CreateDate = DateTime.Now,
                        HisType = 0,
                        LastNum = ShopProductBLLBase.Get_ShopProductEntity(Convert.ToInt32(buyInde.ProductId)).StockNum,
                        ProductId = buyInde.ProductId,
                        StockNum = buyInde.ProductnUM,
                        StockPrice = buyInde.ProductPrice,
                        nian = DateTime.Now.Year,
                        yue = DateTime.Now.Month,
                        BuySalID = buyin.BuyInId
                    });
                    //修改库存数
                    var shopPro = ShopProductBLLBase.Get_ShopProductEntity(buyInde.ProductId);
                    // Reloads the product and adds the quantity to its current stock, e.g. 10 in
                    // stock plus 4 imported gives 14.
                    shopPro.StockNum = shopPro.StockNum + buyInde.ProductnUM;
                    ShopProductBLLBase.Create_ShopProductUpdate(shopPro);
                }
                // Same scaling as the first pass, shifted by count, e.g. with 100 rows, i = 50
                // gives 7500.
                cusCon(Convert.ToInt32((Convert.ToDouble(i) / (Convert.ToDouble(dt.Rows.Count) / count))) + Convert.ToInt32(count));

            }
        }
        /// <summary>
        /// 从excel取数
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private DataTable GetExcelData(string path)
        {
            try
            {
                // Only Sheet1 is read (NPOI, .xls or .xlsx; mono has no OleDb). Its first row supplies the
                // column names used above.
                return AlmeRio.Common.DataTools.ImportExcel(path, "Sheet1", true).Tables[0];
            }
            catch
            {
                // Any read error, such as a missing file, a missing Sheet1 or a locked file, is
                // turned into null here.
                return null;
            }
        }
        /// <summary>
        /// 获取编码
        /// </summary>
        /// <returns></returns>
        private string GetSupplierCode()
        {
            // The code depends on the highest SupplierID and not on the number of suppliers.
            var su = SupplierBLLBase.Get_SupplierAll();
            if (su != null && su.Count > 0)
            {
                var max = SupplierBLLBase.Get_SupplierAll().Select(s => s.SupplierID).Max();
                // The code is the prefix, the four-digit year, the two-digit month and day, and
                // the highest SupplierID plus one padded to five digits; for example, a highest id
                // of 41 ends in 00042.
                return string.Concat("GYSAQ", DateTime.Now.Year, DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month : DateTime.Now.Month.ToString(), DateTime.Now.Day < 10 ? "0" + DateTime.Now.Day : DateTime.Now.Day.ToString(), string.Format("{0:00000}", max + 1));
            }
            else
                return "GYSAQ2013082600001";
        }

        /// <summary>
        /// Returns one row for each distinct combination of the given columns. It sorts the rows by
        /// those columns and keeps the first row of each run of equal values, so equal rows must be
        /// adjacent after the sort.
        /// </summary>
        private DataTable SelectDistinct(DataTable SourceTable, params string[] FieldNames)
        {
            if (FieldNames == null || FieldNames.Length == 0)
                throw new ArgumentNullException("FieldNames");

            // Starts as all nulls, so fieldValuesAreEqual fails on the first sorted row and that
            // row is always added.
            object[] lastValues = new object[FieldNames.Length];
            DataTable newTable = new DataTable();
            foreach (string fieldName in FieldNames)
                newTable.Columns.Add(fieldName, SourceTable.Columns[fieldName].DataType);

            // An empty filter selects every row; the sort string is the field names joined with
            // commas, e.g. "A, B".
            DataRow[] rows = SourceTable.Select("", string.Join(", ", FieldNames));
            foreach (DataRow row in rows)
            {
                if (!fieldValuesAreEqual(lastValues, row, FieldNames))
                {
                    newTable.Rows.Add(createRowClone(row, newTable.NewRow(), FieldNames));
                    setLastValues(lastValues, row, FieldNames);
                }
            }

            return newTable;
        }

        private bool fieldValuesAreEqual(object[] lastValues, DataRow currentRow, string[] fieldNames)
        {
            bool areEqual = true;
            for (int i = 0; i < fieldNames.Length; i++)
            {
                // A null slot means no row has been kept yet, so the values count as different.
                if (lastValues[i] == null || !lastValues[i].Equals(currentRow[fieldNames[i]]))
                {
                    areEqual = false;
                    break;
                }
            }
            return areEqual;
        }

        private static DataRow createRowClone(DataRow sourceRow, DataRow newRow, string[] fieldNames)
        {
            foreach (string field in fieldNames)
                newRow[field] = sourceRow[field];
            return newRow;
        }

        private static void setLastValues(object[] lastValues, DataRow sourceRow, string[] fieldNames)
        {
            for (int i = 0; i < fieldNames.Length; i++)
                lastValues[i] = sourceRow[fieldNames[i]];
        }
    }
}
