/*
 * A serializable holder for one ProductStockHis row: an int HisType, LastNum and StockNum counts
 * and a decimal StockPrice for a product. BuySalID is an int id, and nian and yue are separate int
 * fields next to CreateDate.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProductStockHis 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProductStockHisEntity
    {
        public int StockHisId { get; set; }
        public int ProductId { get; set; }
        public int HisType { get; set; }
        public int LastNum { get; set; }
        public int StockNum { get; set; }
        public decimal StockPrice { get; set; }
        public int BuySalID { get; set; }
        public int nian { get; set; }
        public int yue { get; set; }
        public DateTime CreateDate { get; set; }
        public int ShopId { get; set; }
    }
}
