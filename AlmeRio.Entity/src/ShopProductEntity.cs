/*
 * A serializable holder for one ShopProduct row. ShopProClassId has the same name and type as
 * ShopProductClassEntity's key, InPrice and ProductPrice are both decimal, and StockNum is an int
 * count. ProductPercentage is a string, like ShopServPercentage in ShopServListEntity, so any
 * arithmetic on it needs a parse first.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopProduct 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopProductEntity
    {
        public int ProductId { get; set; }
        public string ProductName { get; set; }
        public string ProductNo { get; set; }
        public string ProductVersion { get; set; }
        public string ProductBrand { get; set; }
        public string ProductUnit { get; set; }
        public decimal InPrice { get; set; }
        public decimal ProductPrice { get; set; }
        public int ShopProClassId { get; set; }
        public int StockNum { get; set; }
        public int State { get; set; }
        public string ProductPercentage { get; set; }
        public string NameJm { get; set; }
        public int IsBoutique { get; set; }
        public int Property { get; set; }
        public string Color { get; set; }
        public string MakeFirm { get; set; }
        public DateTime CreateDate { get; set; }
        public int WebId { get; set; }
        public int ShopId { get; set; }
    }
}
