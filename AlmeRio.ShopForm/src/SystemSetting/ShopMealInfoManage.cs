/*
 * Serves the meal editor of the current shop: paged meal lists, meal reads and writes, the service
 * and part pickers, and saving a meal's lines. Queries go through Page or TypedTable, so grids get
 * Int32, decimal and DateTime columns. Service lines and picked services share one SELECT and one
 * column list, and part lines and picked parts share another. Picked rows can therefore drop into
 * the same grid as stored lines, with MealItemId and totals left null. Filters name each "@pN" by
 * the position of its value in the argument list, and CreateMealInfoDetail replaces all of a
 * meal's stored lines with what the two grids hold.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 套餐管理 (MealForm): meals (ShopMealInfo) of this shop and their lines (MealItemInfo: MealType 1 a service
    /// line with ServerId/ItemId, MealType 2 a part line with ProdId), the service and part pickers.
    /// </summary>
    public class ShopMealInfoManage
    {
        /// <summary>
        /// MealType values written to and matched in MealItemInfo: 1 for a service line, 2 for a
        /// part line.
        /// </summary>
        public const int ServiceLine = 1;
        public const int PartLine = 2;

        public int PageId { get; set; }
        public int PageSize { get; set; }
        public int PageCount { get; set; }
        public int RowCount { get; set; }
        public int MealId { get; set; }
        public int PPageId { get; set; }
        public int PPageSize { get; set; }
        public int SPageId { get; set; }
        public int SPageSize { get; set; }
        public int SPageCount { get; set; }

        /// <summary>
        /// Default paging: 20 meals per page, and 10 rows for each of the other two page-number and
        /// size pairs.
        /// </summary>
        public ShopMealInfoManage()
        {
            PageId = 1;
            PageSize = 20;
            PPageId = 1;
            PPageSize = 10;
            SPageId = 1;
            SPageSize = 10;
        }

        /// <summary>
        /// "Name:type" specs for TypedTable; the stored-line query and the picker query both use
        /// the same list, so their tables have identical columns.
        /// </summary>
        private static readonly string[] ServerLineColumns = { "MealItemId:int", "ShopItemId:int", "ShopItemName", "ShopServId:int", "ShopServName", "ShopServPrice:decimal", "ItemTal:decimal" };
        private static readonly string[] ProductLineColumns = { "MealItemId:int", "MaxTypeId:int", "ProductId:int", "MaxTypeName", "MinTypeId:int", "MinTypeName", "ProductName",
                                                                "ProductBrand", "ProductVersion", "ProductPrice:decimal", "ItemNum:decimal", "StockNum:int", "ItemTal:decimal" };

        /// <summary>One page of this shop's meals, by name (LIKE) when mealName is given; State shown as 启用/禁用.</summary>
        public object Bind(int pageSize, string mealName, int pageId, out int pageCount, out int rowCount)
        {
            // ShopId is always @p0; a name pattern, when one is given, becomes @p1.
            var args = new List<object> { ShopParameter.ShopId };
            string filter = " WHERE ShopId = @p0";
            if (!string.IsNullOrEmpty(mealName))
            {
                filter += " AND MealName LIKE @p1";
                // Wrapped in % for a substring match, e.g. "保养" searches "%保养%".
                args.Add("%" + mealName + "%");
            }
            // Newest meals come first (MealId DESC); MealBTime and MealETime come back typed as
            // DateTime.
            var dt = Page("SELECT MealId, MealName, MealBTime, MealETime, State", "FROM ShopMealInfo" + filter, "MealId DESC", new[] { "MealId:int", "MealName", "MealBTime:date", "MealETime:date", "State" },
                args, pageId, pageSize, out pageCount, out rowCount);
            foreach (DataRow row in dt.Rows)
            {
                // Compared as text, so "1" shows 启用 and anything else, null included, shows 禁用.
                row["State"] = row["State"].ToString().Equals("1") ? "启用" : "禁用";
            }
            return dt;
        }

        /// <summary>A page of a query; at least one page is reported.</summary>
        private static DataTable Page(string select, string fromWhere, string order, string[] columns, List<object> args, int pageId, int pageSize,
            out int pageCount, out int rowCount)
        {
            // A page size of zero or below falls back to 10.
            DataTable page = AccessHelper.ExecutePage(select, fromWhere, order, pageId, pageSize <= 0 ? 10 : pageSize, out pageCount, out rowCount, args.ToArray());
            // Reports at least one page even for an empty result, so a pager never shows zero
            // pages.
            pageCount = Math.Max(1, pageCount);
            return TypedTable.Copy(page, columns);
        }

        /// <summary>Sets State to 1 (enabled) or 0 for the meals; pageSize is not used.</summary>
        public void SetShopMealState(int[] mealIds, bool enabled, int pageSize)
        {
            // Returns without a query on null or empty input, since the IN list would be empty.
            if (mealIds == null || mealIds.Length == 0)
            {
                return;
            }
            // The ids are joined as integers into the IN list; enabled writes 1, otherwise 0.
            AccessHelper.ExecuteNonQuery("UPDATE ShopMealInfo SET State = @p0 WHERE MealId IN (" + string.Join(",", mealIds) + ")", enabled ? 1 : 0);
        }

        public ShopMealInfoEntity GetShopMealInfo(int mealId)
        {
            return ShopMealInfoBLLBase.Get_ShopMealInfoEntity(mealId);
        }

        /// <summary>Inserts the meal; returns its new MealId.</summary>
        public int ShopMealInfoAdd(ShopMealInfoEntity e)
        {
            return ShopMealInfoBLLBase.Create_ShopMealInfoInsert(e);
        }

        public void ShopMealInfoUpdate(ShopMealInfoEntity e)
        {
            ShopMealInfoBLLBase.Create_ShopMealInfoUpdate(e);
        }

        /// <summary>True when this shop already has a meal of that name.</summary>
        public bool ValideMealInfoByName(string mealName)
        {
            // An exact name match within the current shop; any count above zero means the name is
            // taken.
            return Convert.ToInt32(AccessHelper.ExecuteScalar("SELECT COUNT(*) FROM ShopMealInfo WHERE MealName = @p0 AND ShopId = @p1",
                mealName, ShopParameter.ShopId)) > 0;
        }

        /// <summary>The enabled part properties (Dictionary Pid 23000), as a list the form can insert into.</summary>
        public IList<DictionaryEntity> GetDictionaryForProperty()
        {
            return new List<DictionaryEntity>(DictionaryBLLBase.Get_DictionaryMany("Pid = 23000 AND State = 1", "ID DESC", -1));
        }

        /// <summary>
        /// {0} and {1} become the MealItemInfo columns for stored lines, or NULL for picked
        /// services. The LEFT JOIN keeps a service whose category row is missing, with its category
        /// fields empty.
        /// </summary>
        private const string ServerLineSelect = "SELECT {0} AS MealItemId, i.ShopItemId, i.ShopItemName, s.ShopServId, s.ShopServName, s.ShopServPrice, {1} AS ItemTal"
                                                + " FROM ShopServList AS s LEFT JOIN ShopItemList AS i ON s.ShopItemId = i.ShopItemId";

        /// <summary>The service lines of a meal.</summary>
        public object GetServerClassArrary(int mealId)
        {
            // Only MealType 1 rows of the meal, joined by ServerId, in MealItemId order.
            return TypedTable.Query(string.Format(ServerLineSelect, "m.MealItemId", "m.ItemTal")
                                    + " INNER JOIN MealItemInfo AS m ON m.ServerId = s.ShopServId WHERE m.MealId = @p0 AND m.MealType = @p1 ORDER BY m.MealItemId",
                ServerLineColumns, mealId, ServiceLine);
        }

        /// <summary>The given services, shaped as the service lines (no MealItemId, no ItemTal).</summary>
        public object GetItemList(int[] shopServIds)
        {
            // IdList never yields an empty IN list; an unknown id simply gives no row.
            return TypedTable.Query(string.Format(ServerLineSelect, "NULL", "NULL") + " WHERE s.ShopServId IN (" + IdList(shopServIds) + ") ORDER BY s.ShopServId",
                ServerLineColumns);
        }

        private const string ProductLineSelect = "SELECT {0} AS MealItemId, v.MaxTypeId, v.ProductId, v.MaxTypeName, v.MinTypeId, v.MinTypeName, v.ProductName,"
                                                 + " v.ProductBrand, v.ProductVersion, v.ProductPrice, {1} AS ItemNum, v.StockNum, {2} AS ItemTal FROM ShopClassProdView AS v";

        /// <summary>The part lines of a meal; typeId -1 (the only value given) means parts of any class.</summary>
        public object GetProductClassArrary(int mealId, int typeId)
        {
            // A typeId above zero adds a MinTypeId condition written into the SQL as an integer;
            // zero or below, such as -1, keeps parts of every class.
            return TypedTable.Query(string.Format(ProductLineSelect, "m.MealItemId", "m.ItemNum", "m.ItemTal")
                                    + " INNER JOIN MealItemInfo AS m ON m.ProdId = v.ProductId WHERE m.MealId = @p0 AND m.MealType = @p1"
                                    + (typeId > 0 ? " AND v.MinTypeId = " + typeId : "") + " ORDER BY m.MealItemId",
                ProductLineColumns, mealId, PartLine);
        }

        /// <summary>The given parts, shaped as the part lines (no MealItemId, ItemNum, ItemTal).</summary>
        public object GetProductClass(int[] productIds)
        {
            return TypedTable.Query(string.Format(ProductLineSelect, "NULL", "NULL", "NULL") + " WHERE v.ProductId IN (" + IdList(productIds) + ") ORDER BY v.ProductId",
                ProductLineColumns);
        }

        private static string IdList(int[] ids)
        {
            // Null or empty input gives "0", so the SQL stays valid; duplicates are dropped, e.g.
            // {5, 3, 5} gives "5,3".
            return ids == null || ids.Length == 0 ? "0" : string.Join(",", ids.Distinct());
        }

        /// <summary>
        /// The part picker: enabled parts of this shop; property 0 means any, isBoutique 1 only boutique parts;
        /// the texts filter with LIKE when given.
        /// </summary>
        public DataTable GetShopProductClass(int property, int isBoutique, string productNo, string brand, string name, string maxTypeName, string minTypeName,
            int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            // Starts with ShopId as @p0; each later value takes the next number.
            var args = new List<object> { ShopParameter.ShopId };
            string filter = " WHERE ShopId = @p0 AND State = 1";
            if (property > 0)
            {
                // The parameter name uses args.Count before the value is added. So property 4
                // becomes Property = @p1, and a following name text becomes @p2.
                filter += " AND Property = @p" + args.Count;
                args.Add(property);
            }
            // Any value other than 1 keeps boutique and ordinary parts alike.
            if (isBoutique == 1)
            {
                filter += " AND IsBoutique = 1";
            }
            // An empty text adds neither SQL nor an argument, so the numbering stays in step.
            filter += Like("ProductNo", productNo, args) + Like("ProductBrand", brand, args) + Like("ProductName", name, args)
                      + Like("MaxTypeName", maxTypeName, args) + Like("MinTypeName", minTypeName, args);
            return Page("SELECT MaxTypeId, MaxTypeName, MinTypeId, MinTypeName, ProductId, ProductName, ProductBrand, ProductNo, ProductUnit, ProductPrice",
                "FROM ShopClassProdView" + filter, "ProductId",
                new[] { "MaxTypeId:int", "MaxTypeName", "MinTypeId:int", "MinTypeName", "ProductId:int", "ProductName", "ProductBrand", "ProductNo", "ProductUnit", "ProductPrice:decimal" },
                args, pageId, pageSize, out pageCount, out rowCount);
        }

        /// <summary>The service picker: enabled services of enabled categories of this shop, by category and service name.</summary>
        public object GetShopItemServer(string itemName, string servName, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            var args = new List<object> { ShopParameter.ShopId };
            // A service shows only when both it and its category are enabled.
            string filter = " WHERE ShopId = @p0 AND State = 1 AND ItemState = 1" + Like("ShopItemName", itemName, args) + Like("ShopServName", servName, args);
            return Page("SELECT ShopItemId, ShopItemName, ShopServId, ShopServName, ShopServUnit, ShopServPrice", "FROM ServItemView" + filter, "ShopItemId, ShopServId",
                new[] { "ShopItemId:int", "ShopItemName", "ShopServId:int", "ShopServName", "ShopServUnit", "ShopServPrice:decimal" },
                args, pageId, pageSize, out pageCount, out rowCount);
        }

        private static string Like(string column, string text, List<object> args)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            args.Add("%" + text + "%");
            return " AND " + column + " LIKE @p" + (args.Count - 1);
        }

        /// <summary>
        /// Writes the meal's lines from the two grids (cells may hold N2 text such as "1,200.00"): the old lines
        /// are deleted and the listed ones inserted again.
        /// </summary>
        public bool CreateMealInfoDetail(DataGridView serviceGrid, DataGridView productGrid, int mealId)
        {
            // All lines are built before anything is deleted, so a cell that Number can't convert
            // throws while the old lines still stand.
            var lines = new List<MealItemInfoEntity>();
            foreach (DataGridViewRow row in serviceGrid.Rows)
            {
                // Skips the grid's empty new row and rows with no service id; a service line
                // always counts as one item.
                if (row.IsNewRow || Number(row.Cells["ShopServId"].Value) <= 0) continue;
                lines.Add(new MealItemInfoEntity
                {
                    MealId = mealId, MealType = ServiceLine, ServerId = (int)Number(row.Cells["ShopServId"].Value), ItemId = (int)Number(row.Cells["ShopItemId"].Value),
                    ItemNum = 1, ItemPrice = Number(row.Cells["ShopServPrice"].Value), ItemTal = Number(row.Cells["ItemTal"].Value), State = 1, ShopId = ShopParameter.ShopId
                });
            }
            foreach (DataGridViewRow row in productGrid.Rows)
            {
                // Part rows are keyed by ShopProductId; MINum passes through Convert.ToInt32,
                // which rounds, e.g. 2.6 to 3 and 2.5 to 2.
                if (row.IsNewRow || Number(row.Cells["ShopProductId"].Value) <= 0) continue;
                lines.Add(new MealItemInfoEntity
                {
                    MealId = mealId, MealType = PartLine, ProdId = (int)Number(row.Cells["ShopProductId"].Value), ItemNum = Convert.ToInt32(Number(row.Cells["MINum"].Value)),
                    ItemPrice = Number(row.Cells["MIProductPrice"].Value), ItemTal = Number(row.Cells["MIItemTal"].Value), State = 1, ShopId = ShopParameter.ShopId
                });
            }
            // Every save deletes all lines of the meal and inserts the current ones as new rows,
            // so lines removed from the grids disappear.
            AccessHelper.ExecuteNonQuery("DELETE FROM MealItemInfo WHERE MealId = @p0", mealId);
            foreach (var line in lines)
            {
                MealItemInfoBLLBase.Create_MealItemInfoInsert(line);
            }
            // Always true; a failure shows up as an exception instead.
            return true;
        }

        private static decimal Number(object value)
        {
            // Null, DBNull and blank text count as 0. Other text is read by Convert.ToDecimal in
            // the current culture, so "1,200.00" gives 1200 where the comma groups digits.
            return value == null || value == DBNull.Value || value.ToString().Trim() == "" ? 0 : Convert.ToDecimal(value);
        }
    }
}
