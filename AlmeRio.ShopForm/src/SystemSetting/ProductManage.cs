/*
 * Backs the parts screen: it pages the shop's parts into dtPro, fills class lists for the search
 * and edit combos, and reads car brands, series and services for the link grids. The caller sets
 * where, pageId and pageSize before GetProByPage, which writes pageCount and rowCount back.
 * shopProEdit marks the part being edited, which CheckRepeat leaves out. SavePro writes the part
 * first, then brings its series and service link rows in line with the grids, inserting new rows
 * and deleting the ones no longer listed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 配件管理 (ProForm): the paged part list, part classes, brands and series, services by type, and saving a
    /// part with the car series it fits (ProDetilsSeries) and the services bundled with it (ProDetilsSer).
    /// </summary>
    public class ProductManage
    {
        /// <summary>
        /// Condition on ShopProduct columns, wrapped in parentheses by GetProByPage; " 1=1 " lists
        /// every part of the shop.
        /// </summary>
        public string where = " 1=1 ";
        public int pageId = 1;
        public int pageSize = 20;
        public int pageCount;
        public int rowCount;
        public DataTable dtPro;
        /// <summary>
        /// The part being edited, or null for a new one; CheckRepeat leaves it out of the name
        /// check.
        /// </summary>
        public ShopProductEntity shopProEdit;
        public IList<ShopProductClassEntity> ilistMax;
        public IList<ShopProductClassEntity> ilistMaxEdit;
        public IList<ShopProductClassEntity> ilistMin;
        public IList<ShopProductClassEntity> ilistMinEdit;

        private const string ProFrom = " FROM (ShopProduct INNER JOIN ShopProductClass AS mi ON ShopProduct.ShopProClassId = mi.ShopProClassId)"
                                       + " LEFT JOIN ShopProductClass AS ma ON mi.ProClassPid = ma.ShopProClassId WHERE mi.ShopId = @p0 AND ";

        /// <summary>Enabled dictionary entries under pid (23000: 配件属性).</summary>
        public IList<DictionaryEntity> GetDictionaryByPid(int pid)
        {
            return DictionaryBLLBase.Get_DictionaryMany("Pid = " + pid + " AND State = 1", "ID DESC", -1);
        }

        /// <summary>The top classes of this shop into ilistMax and ilistMaxEdit (two lists), each with a placeholder first.</summary>
        public void GetProTypeMaxAll()
        {
            // Two separate lists from two queries, so binding one control does not move the
            // other's position.
            ilistMax = ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=1", "--请选择父类--");
            ilistMaxEdit = ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=1", "--请选择父类--");
        }

        /// <summary>All subclasses of this shop into ilistMin and ilistMinEdit, each with a placeholder first.</summary>
        public void GetProTypeMinAll()
        {
            ilistMin = ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2", "--请选择子类--");
            ilistMinEdit = ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2", "--请选择子类--");
        }

        public IList<ShopProductClassEntity> GetProTypeMinById(int topClassId)
        {
            return ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2 and ProClassPid=" + topClassId, "--请选择子类--");
        }

        public IList<ShopProductClassEntity> GetProTypeMinEditById(int topClassId)
        {
            return ClassList("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2 and ProClassPid=" + topClassId, "--请选择子类--");
        }

        private static IList<ShopProductClassEntity> ClassList(string classWhere, string placeholder)
        {
            // Copying into a List lets the placeholder be inserted whatever IList the business
            // layer returns, without touching that list.
            var list = new List<ShopProductClassEntity>(ShopProductClassBLLBase.Get_ShopProductClassMany(classWhere, "ShopProClassId", 0));
            list.Insert(0, new ShopProductClassEntity { ShopProClassId = 0, ProductName = placeholder });
            return list;
        }

        /// <summary>The subclass ids under a top class, comma-separated; "0" when it has none.</summary>
        public string GetProMinTypeID(string topClassId)
        {
            // No ProClassLevel filter here: every class whose parent is topClassId counts, e.g.
            // class 5 with children 8 and 9 gives "8,9". A non-numeric argument makes
            // Convert.ToInt32 throw.
            var ids = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassPid=" + Convert.ToInt32(topClassId), "ShopProClassId", 0)
                .Select(c => c.ShopProClassId.ToString()).ToList();
            // The "0" keeps the result usable in an IN list when the class has no children.
            return ids.Count > 0 ? string.Join(",", ids) : "0";
        }

        /// <summary>The distinct car brands (CusCarEssentialBrand).</summary>
        public DataTable GetBrand()
        {
            // Blank brands are left out; the column specs name each result column, some with a
            // type after a colon.
            return TypedTable.Query("SELECT DISTINCT CusCarEssentialBrand FROM CarEmissentialInfo WHERE CusCarEssentialBrand <> '' ORDER BY CusCarEssentialBrand",
                new[] { "CusCarEssentialBrand" });
        }

        /// <summary>The series of one brand (CusCarEssentialId, CusCarEssentialVersion).</summary>
        public DataTable GetSeriesByByand(string brand)
        {
            // A null brand is bound as an empty string, which matches only the blank-brand rows
            // that GetBrand leaves out.
            return TypedTable.Query("SELECT CusCarEssentialId, CusCarEssentialVersion FROM CarEmissentialInfo WHERE CusCarEssentialBrand = @p0 ORDER BY CusCarEssentialVersion",
                new[] { "CusCarEssentialId:int", "CusCarEssentialVersion" }, brand ?? "");
        }

        public CarEmissentialInfoEntity GetSeriesByID(string cusCarEssentialId)
        {
            // Convert.ToInt32 turns a null string into 0 and throws on non-numeric text.
            return CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(Convert.ToInt32(cusCarEssentialId));
        }

        /// <summary>The enabled service types (ShopItemList) of this shop.</summary>
        public IList<ShopItemListEntity> GetProTypeMax()
        {
            return ShopItemListBLLBase.Get_ShopItemListMany("ShopId=" + ShopParameter.ShopId + " and State=1", "ShopItemId", 0);
        }

        /// <summary>The enabled services of one type (ShopServId, ShopServName).</summary>
        public DataTable GetSerByType(int shopItemId)
        {
            return TypedTable.Query("SELECT ShopServId, ShopServName FROM ShopServList WHERE ShopItemId = @p0 AND State = 1 ORDER BY ShopServId",
                new[] { "ShopServId:int", "ShopServName" }, shopItemId);
        }

        /// <summary>
        /// Shared by GetProSerById and GetSerById so both give tables with the same columns for the
        /// services grid.
        /// </summary>
        private static readonly string[] ProSerColumns = { "ShopItemName", "ShopServName", "ProDetilsSerId:int", "SerId:int", "ProductId:int", "State:int" };

        /// <summary>The services bundled with a part.</summary>
        public DataTable GetProSerById(int productId)
        {
            return TypedTable.Query("SELECT i.ShopItemName, s.ShopServName, d.ProDetilsSerId, d.SerId, d.ProductId, d.State"
                                    + " FROM (ProDetilsSer AS d INNER JOIN ShopServList AS s ON d.SerId = s.ShopServId) LEFT JOIN ShopItemList AS i ON s.ShopItemId = i.ShopItemId"
                                    + " WHERE d.ProductId = @p0 ORDER BY d.ProDetilsSerId", ProSerColumns, productId);
        }

        /// <summary>One service as one row shaped like GetProSerById's, SerId holding its ShopServId.</summary>
        public DataTable GetSerById(int shopServId)
        {
            // ProDetilsSerId and the other link columns are not selected; SavePro inserts a new
            // link for a row whose ProDetilsSerId is DBNull or empty.
            return TypedTable.Query("SELECT i.ShopItemName, s.ShopServName, s.ShopServId AS SerId"
                                    + " FROM ShopServList AS s LEFT JOIN ShopItemList AS i ON s.ShopItemId = i.ShopItemId WHERE s.ShopServId = @p0",
                ProSerColumns, shopServId);
        }

        /// <summary>The car series a part fits.</summary>
        public DataTable GetProSeriesById(int productId)
        {
            return TypedTable.Query("SELECT d.ProDetilsSeriesID, d.SeriesID, d.State, d.ProductId, c.CusCarEssentialBrand AS Brand, c.CusCarEssentialVersion AS SeriesName"
                                    + " FROM ProDetilsSeries AS d LEFT JOIN CarEmissentialInfo AS c ON d.SeriesID = c.CusCarEssentialId"
                                    + " WHERE d.ProductId = @p0 ORDER BY d.ProDetilsSeriesID",
                new[] { "ProDetilsSeriesID", "SeriesID", "State", "ProductId", "Brand", "SeriesName" }, productId);
        }

        /// <summary>
        /// One page of parts for where (ShopProduct.* columns) into dtPro, state shown as 启用/禁用;
        /// pn is the subclass name, pnmax the top class name.
        /// </summary>
        public void GetProByPage()
        {
            // ShopParameter.ShopId, the last argument, binds @p0 in ProFrom; where is wrapped in
            // parentheses so an OR inside it stays within the shop filter. Newest ids come first.
            DataTable page = AccessHelper.ExecutePage("SELECT ShopProduct.ProductId, ShopProduct.ProductName, ShopProduct.ProductVersion, ShopProduct.ProductNo AS productno,"
                                                      + " ShopProduct.ProductBrand, ShopProduct.ProductUnit, ShopProduct.InPrice, ShopProduct.ProductPrice, mi.ProductName AS pn,"
                                                      + " ShopProduct.StockNum, ShopProduct.State AS state, ShopProduct.ProductPercentage, ShopProduct.ShopProClassId,"
                                                      + " mi.ProClassPid AS proclasspid, ma.ProductName AS pnmax",
                ProFrom + "(" + where + ")", "ShopProduct.ProductId DESC", pageId, pageSize, out pageCount, out rowCount, ShopParameter.ShopId);
            // state carries no type suffix in this spec, unlike the numeric columns, and is
            // overwritten with display text below.
            dtPro = TypedTable.Copy(page,
                new[] { "ProductId:int", "ProductName", "ProductVersion", "productno", "ProductBrand", "ProductUnit", "InPrice:decimal", "ProductPrice:decimal",
                        "pn", "StockNum:int", "state", "ProductPercentage", "ShopProClassId:int", "proclasspid:int", "pnmax" });
            foreach (DataRow row in dtPro.Rows)
            {
                // 1 becomes 启用; 0 or any other value becomes 禁用.
                row["state"] = row["state"].ToString().Equals("1") ? "启用" : "禁用";
            }
        }

        /// <summary>Sets ShopProduct.State to state ("1"/"0") for the listed ProductIds.</summary>
        public void LogOffPro(List<string> productIds, string state)
        {
            var ids = IdList(productIds);
            // With no usable id the UPDATE is skipped, as an empty IN () would not be valid SQL.
            if (ids.Length == 0)
            {
                return;
            }
            // state must be numeric text: Convert.ToInt32 throws on anything else.
            AccessHelper.ExecuteNonQuery("UPDATE ShopProduct SET State = @p0 WHERE ProductId IN (" + ids + ")", Convert.ToInt32(state));
        }

        private static string IdList(IEnumerable<string> ids)
        {
            int id;
            // Keeps only strings that parse as int and writes them back in plain form, e.g. ["3",
            // "x", "007"] gives "3,7".
            return string.Join(",", ids.Where(s => int.TryParse(s, out id)).Select(s => int.Parse(s).ToString()));
        }

        /// <summary>True when another part (not the one being edited) has this name in that class.</summary>
        public bool CheckRepeat(string productName, string shopProClassId)
        {
            // With nothing being edited editId is 0, so every part with a non-zero id in the class
            // is compared.
            int editId = shopProEdit == null ? 0 : shopProEdit.ProductId;
            return Convert.ToInt32(AccessHelper.ExecuteScalar("SELECT COUNT(*) FROM ShopProduct WHERE ProductName = @p0 AND ShopProClassId = @p1 AND ProductId <> @p2",
                productName, Convert.ToInt32(shopProClassId), editId)) > 0;
        }

        /// <summary>
        /// Inserts (ProductId 0) or updates the part, then makes its series and service links match the tables
        /// (null: none left). Rows removed in the grid are Deleted rows; new rows have an empty link id.
        /// </summary>
        public void SavePro(ShopProductEntity product, DataTable series, DataTable services)
        {
            if (product.ProductId == 0)
            {
                // CreateDate and ShopId are set only on insert; an update keeps whatever the
                // entity carries.
                product.CreateDate = DateTime.Now;
                product.ShopId = ShopParameter.ShopId;
                // The link rows below use product.ProductId, so a new part needs its id on the
                // entity before they are written.
                ShopProductBLLBase.Create_ShopProductInsert(product);
            }
            else
            {
                ShopProductBLLBase.Create_ShopProductUpdate(product);
            }
            var keptSeries = new List<int>();
            foreach (DataRow row in Live(series))
            {
                // An empty link id marks a row added in the grid: it is inserted and the returned
                // value is kept as its id; rows that have an id are kept as they are.
                if (row["ProDetilsSeriesID"] == DBNull.Value || row["ProDetilsSeriesID"].ToString() == "")
                {
                    keptSeries.Add(ProDetilsSeriesBLLBase.Create_ProDetilsSeriesInsert(new ProDetilsSeriesEntity
                    { SeriesID = Convert.ToInt32(row["SeriesID"]), ProductId = product.ProductId, State = 1 }));
                }
                else
                {
                    keptSeries.Add(Convert.ToInt32(row["ProDetilsSeriesID"]));
                }
            }
            // Runs after the inserts so new links survive. E.g. links 10, 11, 12 with 11 removed
            // and one new row getting 20: NOT IN (10,12,20) deletes 11. An empty or null grid
            // gives NOT IN (0) and removes every link with a non-zero id.
            AccessHelper.ExecuteNonQuery("DELETE FROM ProDetilsSeries WHERE ProductId = @p0 AND ProDetilsSeriesID NOT IN (" + Ids(keptSeries) + ")", product.ProductId);

            var keptServices = new List<int>();
            foreach (DataRow row in Live(services))
            {
                // Same pattern as the series: rows without a ProDetilsSerId become new links.
                if (row["ProDetilsSerId"] == DBNull.Value || row["ProDetilsSerId"].ToString() == "")
                {
                    keptServices.Add(ProDetilsSerBLLBase.Create_ProDetilsSerInsert(new ProDetilsSerEntity
                    { SerId = Convert.ToInt32(row["SerId"]), ProductId = product.ProductId, State = 1 }));
                }
                else
                {
                    keptServices.Add(Convert.ToInt32(row["ProDetilsSerId"]));
                }
            }
            // Deletes the service links no longer in the grid, after the new ones were inserted.
            AccessHelper.ExecuteNonQuery("DELETE FROM ProDetilsSer WHERE ProductId = @p0 AND ProDetilsSerId NOT IN (" + Ids(keptServices) + ")", product.ProductId);
        }

        private static IEnumerable<DataRow> Live(DataTable table)
        {
            // Deleted rows are skipped because reading their current values throws; a null table
            // yields no rows.
            return table == null ? Enumerable.Empty<DataRow>() : table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);
        }

        private static string Ids(List<int> ids)
        {
            // Returns "0" for an empty list so NOT IN () never becomes invalid SQL.
            return ids.Count == 0 ? "0" : string.Join(",", ids);
        }
    }
}
