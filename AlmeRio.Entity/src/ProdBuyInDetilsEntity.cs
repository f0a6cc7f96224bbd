/*
 * A serializable holder for one ProdBuyInDetils line, tied to its ProdBuyInEntity by BuyInId.
 * ProductDiscount is a string here, while ProdSalesDetilsEntity holds a field of the same name as
 * decimal.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProdBuyInDetils 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProdBuyInDetilsEntity
    {
        public int BuyDetilsId { get; set; }
        public int BuyInId { get; set; }
        public int ProductId { get; set; }
        public int ProductnUM { get; set; }
        public decimal ProductPrice { get; set; }
        public string ProductDiscount { get; set; }
        public decimal ProductTal { get; set; }
    }
}
