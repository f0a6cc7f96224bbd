/*
 * A serializable holder for one ProdSales header row, whose lines are ProdSalesDetilsEntity rows
 * with the same SalesId. SalesState and State are two separate ints, and CusConsumptionId is an
 * int link to a consumption. Handler, Checker, StockManager, PurchaseUser and UserId repeat the
 * names and int types used in ProdBuyInEntity.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProdSales 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProdSalesEntity
    {
        public int SalesId { get; set; }
        public string SalesCode { get; set; }
        public decimal SalesPrice { get; set; }
        public decimal SalesDiscount { get; set; }
        public decimal SalesTal { get; set; }
        public int SalesSupplier { get; set; }
        public int SalesType { get; set; }
        public int SalesState { get; set; }
        public int State { get; set; }
        public int CusConsumptionId { get; set; }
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
