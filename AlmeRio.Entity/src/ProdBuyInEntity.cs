/*
 * A serializable holder for one ProdBuyIn header row, whose lines are ProdBuyInDetilsEntity rows
 * with the same BuyInId. Handler, Checker, StockManager, PurchaseUser, UserId and BuyInSupplier
 * are int ids, next to the free-text SupplierTel and SupplieContact. BuyInDiscount is decimal,
 * unlike the string ProductDiscount on its lines.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProdBuyIn 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProdBuyInEntity
    {
        public int BuyInId { get; set; }
        public string BuyInCode { get; set; }
        public decimal BuyInTal { get; set; }
        public decimal BuyInPrice { get; set; }
        public decimal BuyInDiscount { get; set; }
        public int BuyInSupplier { get; set; }
        public string SupplierTel { get; set; }
        public string SupplieContact { get; set; }
        public int BuyInType { get; set; }
        public int BuyInState { get; set; }
        public int IsPay { get; set; }
        public string Location { get; set; }
        public string WarehouseAddress { get; set; }
        public int Handler { get; set; }
        public int Checker { get; set; }
        public int StockManager { get; set; }
        public int PurchaseUser { get; set; }
        public int UserId { get; set; }
        public string Remark { get; set; }
        public DateTime CreateDate { get; set; }
        public int ShopId { get; set; }
    }
}
