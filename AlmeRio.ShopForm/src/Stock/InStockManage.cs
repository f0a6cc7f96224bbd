using System;
using System.Collections.Generic;
using System.Data;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.Stock
{
    /// <summary>
    /// 入库管理: the stock-in receipts (InStockForm) and the parts requests (AppProStockForm, BuyInType 4):
    /// lists, lines, pickers, and saving with the stock they book.
    /// </summary>
    public class InStockManage
    {
        /// <summary>The receipt or request being edited; null for a new one.</summary>
        public ProdBuyInEntity inStockEdit;
        /// <summary>ProdBuyIn filter, conditions on ProdBuyIn.*</summary>
        public string where = " 1=1 ";
        /// <summary>ShopProduct filter: only documents with a line of a matching part are listed.</summary>
        public string proWhere = " 1=1 ";
        public int pageId = 1;
        public int pageSize = 20;
        public int pageCount;
        public int rowCount;

        private const string Joins = " FROM ((((((ProdBuyIn LEFT JOIN Supplier ON ProdBuyIn.BuyInSupplier = Supplier.SupplierID)"
            + " LEFT JOIN ShopEmployee e1 ON ProdBuyIn.Handler = e1.ShopEmpId)"
            + " LEFT JOIN ShopEmployee e2 ON ProdBuyIn.Checker = e2.ShopEmpId)"
            + " LEFT JOIN ShopEmployee e3 ON ProdBuyIn.StockManager = e3.ShopEmpId)"
            + " LEFT JOIN Dictionary d1 ON ProdBuyIn.BuyInType = d1.ID)"
            + " LEFT JOIN Dictionary d2 ON ProdBuyIn.BuyInState = d2.ID)";

        private const string Common = "ProdBuyIn.BuyInId, ProdBuyIn.BuyInCode, ProdBuyIn.CreateDate, ProdBuyIn.BuyInTal, ProdBuyIn.BuyInPrice,"
            + " ProdBuyIn.BuyInDiscount, ProdBuyIn.UserId, ProdBuyIn.ShopId, ProdBuyIn.Remark, ProdBuyIn.BuyInSupplier, Supplier.SupplierName,"
            + " ProdBuyIn.SupplierTel, ProdBuyIn.SupplieContact, ProdBuyIn.IsPay, ProdBuyIn.PurchaseUser";

        /// <summary>入库单列表: page pageId of the receipts (not the parts requests), names in place of the ids.</summary>
        public DataTable GetInStockInfo()
        {
            return GetPage("SELECT " + Common + ", e1.ShopEmpName AS Handler, e2.ShopEmpName AS Checker, d1.DicName AS BuyInType, d2.DicName AS buyinState", " AND ProdBuyIn.BuyInType <> 4");
        }

        /// <summary>配件申请列表: page pageId of the requests, the state as 保存/提交/确认.</summary>
        public DataTable GetAppProStock()
        {
            return GetPage("SELECT " + Common + ", e3.ShopEmpName AS StockManager, ProdBuyIn.BuyInType,"
                + " CASE ProdBuyIn.BuyInState WHEN 0 THEN '保存' WHEN 1 THEN '提交' WHEN 2 THEN '确认' ELSE '' END AS BuyInState", "");
        }

        private DataTable GetPage(string select, string kind)
        {
            string filter = " WHERE " + where + kind;
            if (!string.IsNullOrEmpty(proWhere) && !proWhere.Trim().Equals("1=1"))
            {
                filter += " AND ProdBuyIn.BuyInId IN (SELECT ProdBuyInDetils.BuyInId FROM ProdBuyInDetils INNER JOIN ShopProduct"
                          + " ON ProdBuyInDetils.ProductId = ShopProduct.ProductId WHERE " + proWhere + ")";
            }
            if (pageId < 1) pageId = 1;
            return AccessHelper.ExecutePage(select, Joins + filter, "ProdBuyIn.CreateDate DESC, ProdBuyIn.BuyInId DESC", pageId, pageSize, out pageCount, out rowCount);
        }

        private const string LineSql = "SELECT d.BuyDetilsId, d.BuyInId, d.ProductId, d.ProductnUM, d.ProductPrice, p.ProductBrand AS ProductDiscount, d.ProductTal,"
            + " p.ProductName AS productName, c.ProductName AS ProductClass, c.ProductName AS ProductType"
            + " FROM (ProdBuyInDetils d LEFT JOIN ShopProduct p ON d.ProductId = p.ProductId) LEFT JOIN ShopProductClass c ON p.ShopProClassId = c.ShopProClassId"
            + " WHERE d.BuyInId = @p0 ORDER BY d.BuyDetilsId";

        /// <summary>入库单明细</summary>
        public DataTable GetInStockDetail(int buyInId)
        {
            return AccessHelper.ExecuteDataSet(LineSql, buyInId).Tables[0];
        }

        /// <summary>配件申请明细</summary>
        public DataTable GetAppProDetail(int buyInId)
        {
            return AccessHelper.ExecuteDataSet(LineSql, buyInId).Tables[0];
        }

        public ProdBuyInEntity GetInStockById(string buyInId)
        {
            return ProdBuyInBLLBase.Get_ProdBuyInEntity(Convert.ToInt32(buyInId));
        }

        private const string EditLineSql = "SELECT p.ProductId, p.ProductName, p.ProductBrand AS ProductDiscount, p.ProductNo AS ProductNoInStock,"
            + " p.StockNum AS stockNum, c.ProductName AS smalltype, pc.ProductName AS bigtype"
            + " FROM (ShopProduct p LEFT JOIN ShopProductClass c ON p.ShopProClassId = c.ShopProClassId)"
            + " LEFT JOIN ShopProductClass pc ON c.ProClassPid = pc.ShopProClassId";

        /// <summary>The editable lines of a document, in the line grid's table (the schema new lines get too).</summary>
        public DataTable GetInStockDetailEdit(int buyInId)
        {
            DataTable table = LineTable();
            DataTable lines = AccessHelper.ExecuteDataSet("SELECT d.BuyDetilsId, d.BuyInId, d.ProductnUM, d.ProductPrice, d.ProductTal, e.*"
                + " FROM ProdBuyInDetils d LEFT JOIN (" + EditLineSql + ") e ON d.ProductId = e.ProductId WHERE d.BuyInId = @p0 ORDER BY d.BuyDetilsId", buyInId).Tables[0];
            foreach (DataRow line in lines.Rows)
            {
                table.Rows.Add(CopyRow(line, table.NewRow()));
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>A new line for the part: its purchase price, quantity 1, and its current stock.</summary>
        public DataRow GetProDetialEdit(int productId)
        {
            DataTable table = LineTable();
            DataTable parts = AccessHelper.ExecuteDataSet("SELECT e.*, IFNULL(s.InPrice, 0) AS ProductPrice, 1 AS ProductnUM, IFNULL(s.InPrice, 0) AS ProductTal"
                + " FROM (" + EditLineSql + ") e INNER JOIN ShopProduct s ON e.ProductId = s.ProductId WHERE e.ProductId = @p0", productId).Tables[0];
            DataRow row = table.NewRow();
            if (parts.Rows.Count > 0)
            {
                CopyRow(parts.Rows[0], row);
            }
            table.Rows.Add(row);
            return row;
        }

        /// <summary>The line grid's table: the columns of ProdBuyInDetilsEntity and the shown part columns.</summary>
        private static DataTable LineTable()
        {
            DataTable table = ObjToDataTable<ProdBuyInDetilsEntity>.ToDataTable(new ProdBuyInDetilsEntity()).Clone();
            table.Columns.Add("ProductName");
            table.Columns.Add("bigtype");
            table.Columns.Add("smalltype");
            table.Columns.Add("ProductNoInStock");
            table.Columns.Add("stockNum");
            return table;
        }

        private static DataRow CopyRow(DataRow from, DataRow to)
        {
            foreach (DataColumn column in to.Table.Columns)
            {
                if (from.Table.Columns.Contains(column.ColumnName) && from[column.ColumnName] != DBNull.Value)
                {
                    to[column] = SqliteDal<object>.ConvertTo(from[column.ColumnName], column.DataType);
                }
            }
            return to;
        }

        /// <summary>配件 for the picker: productName, productId, namejm (pinyin initials); classId 0 = every class.</summary>
        public DataTable GetProEdit(int classId)
        {
            return AccessHelper.ExecuteDataSet("SELECT ProductName AS productName, ProductId AS productId, IFNULL(NameJm, '') AS namejm FROM ShopProduct"
                + " WHERE State = 1 AND (@p0 = 0 OR ShopProClassId = @p0) ORDER BY ProductName", classId).Tables[0];
        }

        public IList<ShopProductClassEntity> GetProTypeMaxAll()
        {
            IList<ShopProductClassEntity> list = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=1 ", "ShopProClassId", 0);
            list.Insert(0, new ShopProductClassEntity { ProductName = "--请选择父类--", ShopProClassId = 0 });
            return list;
        }

        public IList<ShopProductClassEntity> GetProTypeMinEditById(int proTypeId)
        {
            IList<ShopProductClassEntity> list = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2 and ProClassPid=" + proTypeId, "ShopProClassId", 0);
            list.Insert(0, new ShopProductClassEntity { ProductName = "--请选择子类--", ShopProClassId = 0 });
            return list;
        }

        /// <summary>供应商 for the search: "全部" first.</summary>
        public IList<SupplierEntity> GetSupplier()
        {
            return Suppliers("--全部--");
        }

        /// <summary>供应商 for the edit panel: a placeholder with SupplierID 0 first.</summary>
        public IList<SupplierEntity> GetSupplierEdit()
        {
            return Suppliers("--请选择--");
        }

        private static IList<SupplierEntity> Suppliers(string first)
        {
            IList<SupplierEntity> list = SupplierBLLBase.Get_SupplierMany("", "SupplierID", 0);
            list.Insert(0, new SupplierEntity { SupplierID = 0, SupplierName = first });
            return list;
        }

        /// <summary>字典项 under pid, a placeholder with ID 0 first.</summary>
        public IList<DictionaryEntity> GetDictionaryByPid(int pid)
        {
            IList<DictionaryEntity> list = DictionaryBLLBase.Get_DictionaryMany("Pid = " + pid, "ID", 0);
            list.Insert(0, new DictionaryEntity { ID = 0, DicName = "--请选择--" });
            return list;
        }

        /// <summary>The shop's employees, a new list each call (each combo keeps its own position).</summary>
        public IList<ShopEmployeeEntity> GetEmp()
        {
            return ShopEmployeeBLLBase.Get_ShopEmployeeMany("ShopId = " + ShopParameter.ShopId, "ShopEmpId", 0);
        }

        /// <summary>
        /// 保存入库单: the receipt and its lines, booked into stock. The form has already stored a new supplier
        /// (its id is in BuyInSupplier), so the name is not used here.
        /// </summary>
        public void SaveInStock(ProdBuyInEntity entity, DataTable lines, string newSupplierName)
        {
            Store(entity, lines, true);
        }

        /// <summary>配件申请 保存不提交 (the form has set BuyInState 0): no stock change.</summary>
        public void SavInStock(ProdBuyInEntity entity, DataTable lines)
        {
            Store(entity, lines, false);
        }

        /// <summary>配件申请 提交 (BuyInState 1): stored without stock change; returns the request's code.</summary>
        public string SubmitInStock(ProdBuyInEntity entity, DataTable lines)
        {
            Store(entity, lines, false);
            return entity.BuyInCode;
        }

        /// <summary>配件申请 确认收货 (BuyInState 2): stored and the goods booked into stock.</summary>
        public void ConfigInStock(ProdBuyInEntity entity, DataTable lines)
        {
            Store(entity, lines, true);
        }

        /// <summary>
        /// Inserts (new id written back to the entity) or updates the document, replaces its lines, and when
        /// book is set writes a stock-in history row per line and raises the part's stock. What an earlier save
        /// booked is taken back first.
        /// </summary>
        private static void Store(ProdBuyInEntity entity, DataTable lines, bool book)
        {
            if (entity.BuyInId > 0)
            {
                foreach (ProductStockHisEntity his in ProductStockHisBLLBase.Get_ProductStockHisMany("BuySalID = " + entity.BuyInId + " AND HisType = 0", "StockHisId", 0))
                {
                    ShopProductEntity part = ShopProductBLLBase.Get_ShopProductEntity(his.ProductId);
                    if (part != null)
                    {
                        part.StockNum -= his.StockNum;
                        ShopProductBLLBase.Create_ShopProductUpdate(part);
                    }
                }
                ProductStockHis_BLLSub.DelPordStockHis(null, entity.BuyInId);
                AccessHelper.ExecuteNonQuery("DELETE FROM ProdBuyInDetils WHERE BuyInId = @p0", entity.BuyInId);
            }
            if (string.IsNullOrEmpty(entity.BuyInCode))
            {
                entity.BuyInCode = SetCodeTable_BLLSub.Get_NewCode(entity.ShopId, "S");
            }
            if (entity.BuyInId > 0)
            {
                ProdBuyInBLLBase.Create_ProdBuyInUpdate(entity);
            }
            else
            {
                ProdBuyInBLLBase.Create_ProdBuyInInsert(entity);
            }

            if (lines == null)
            {
                return;
            }
            foreach (DataRow row in lines.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row.RowState == DataRowState.Detached)
                {
                    continue;
                }
                var line = new ProdBuyInDetilsEntity
                {
                    BuyInId = entity.BuyInId,
                    ProductId = ToInt(row["ProductId"]),
                    ProductnUM = ToInt(row["ProductnUM"]),
                    ProductPrice = row["ProductPrice"] == DBNull.Value ? 0 : Convert.ToDecimal(row["ProductPrice"]),
                    ProductDiscount = Convert.ToString(row["ProductDiscount"])
                };
                line.ProductTal = line.ProductPrice * line.ProductnUM;
                ProdBuyInDetilsBLLBase.Create_ProdBuyInDetilsInsert(line);
                if (!book)
                {
                    continue;
                }
                ShopProductEntity product = ShopProductBLLBase.Get_ShopProductEntity(line.ProductId);
                if (product == null)
                {
                    continue;
                }
                ProductStockHisBLLBase.Create_ProductStockHisInsert(new ProductStockHisEntity
                {
                    ShopId = entity.ShopId,
                    CreateDate = DateTime.Now,
                    HisType = 0,
                    LastNum = product.StockNum,
                    ProductId = line.ProductId,
                    StockNum = line.ProductnUM,
                    StockPrice = line.ProductPrice,
                    nian = DateTime.Now.Year,
                    yue = DateTime.Now.Month,
                    BuySalID = entity.BuyInId
                });
                product.StockNum += line.ProductnUM;
                ShopProductBLLBase.Create_ShopProductUpdate(product);
            }
        }

        private static int ToInt(object value)
        {
            string text = Convert.ToString(value).Trim();
            return text == "" ? 0 : Convert.ToInt32(value);
        }
    }
}
