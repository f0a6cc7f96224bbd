/*
 * A serializable holder for one ProdSalesDetils line, tied to its ProdSalesEntity by SalesId. It
 * carries InPrice as well as ProductPrice, as ShopProductEntity does, and its ProductDiscount is
 * decimal.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProdSalesDetils 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProdSalesDetilsEntity
    {
        public int SalesDetilsId { get; set; }
        public int SalesId { get; set; }
        public int ProductId { get; set; }
        public int ProductnUM { get; set; }
        public decimal ProductPrice { get; set; }
        public decimal ProductDiscount { get; set; }
        public decimal ProductTal { get; set; }
        public decimal InPrice { get; set; }
    }
}
