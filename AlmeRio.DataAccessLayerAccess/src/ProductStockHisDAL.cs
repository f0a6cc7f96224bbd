using System;
using System.Data;
using AlmeRio.Entity;

namespace AlmeRio.DataAccessLayerAccess
{
    /// <summary>
    /// 库存流水的数据访问
    /// </summary>
    public class ProductStockHisDAL : SqliteDal<ProductStockHisEntity>
    {
        public ProductStockHisDAL() : base("ProductStockHis", "StockHisId")
        {
        }

        /// <summary>
        /// 删除入库单: the stock movements booked for receipt id (obj, the caller's context, is not needed here)
        /// </summary>
        public void DelPordStockHis(object obj, int id)
        {
            AccessHelper.ExecuteNonQuery("DELETE FROM ProductStockHis WHERE BuySalID = @p0 AND HisType = 0", id);
        }

        /// <summary>
        /// 库存流水分页: page pageId of the movements matching where (columns of ProductStockHis), with the part and
        /// the receipt (isIn) or sale it belongs to; createDate is the movement's date.
        /// </summary>
        public DataTable GetProductStockHisPageQuery(bool isIn, string where, string proWhere, string order, int pageId, int pageSize, ref int pageCount, ref int rowCount)
        {
            string filter = string.IsNullOrEmpty(where) || where.Trim().Length == 0 ? "" : " WHERE " + where;
            string bill = isIn ? "LEFT JOIN ProdBuyIn b ON h.BuySalID = b.BuyInId" : "LEFT JOIN ProdSales b ON h.BuySalID = b.SalesId";
            return AccessHelper.ExecutePage("SELECT h.StockHisId, h.ProductId, p.ProductNo, p.ProductName, h.HisType, h.LastNum, h.StockNum, h.StockPrice, h.BuySalID, "
                                            + (isIn ? "b.BuyInCode" : "b.SalesCode") + " AS BillCode, h.nian, h.yue, h.ShopId, h.CreateDate AS createDate",
                "FROM ((SELECT * FROM ProductStockHis" + filter + ") h LEFT JOIN ShopProduct p ON h.ProductId = p.ProductId) " + bill,
                order, pageId, pageSize, out pageCount, out rowCount);
        }
    }
}
