/*
 * A serializable holder for one ProductInfo row. It has no ShopId, whereas ShopProductEntity has
 * the same name, number, brand, price and WebId fields plus a ShopId.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProductInfo 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProductInfoEntity
    {
        public int ProductInfoId { get; set; }
        public string ProductName { get; set; }
        public string ProductNo { get; set; }
        public string ProductBrand { get; set; }
        public decimal ProductPrice { get; set; }
        public int WebId { get; set; }
        public int State { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
