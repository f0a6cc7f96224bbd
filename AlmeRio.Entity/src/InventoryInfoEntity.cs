/*
 * A serializable holder for one InventoryInfo row: three int stock counts for a product beside its
 * code, remark, state and shop. No member computes one count from the others.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 InventoryInfo 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class InventoryInfoEntity
    {
        public int InventoryId { get; set; }
        public string InventoryCode { get; set; }
        public int ProdId { get; set; }
        public int ProdStock { get; set; }
        public int InventoryStock { get; set; }
        public int ProfitStock { get; set; }
        public int CreateUser { get; set; }
        public string Remark { get; set; }
        public int State { get; set; }
        public int ShopId { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
