using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 Supplier 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class SupplierEntity
    {
        public int SupplierID { get; set; }
        public string SupplierName { get; set; }
        public string venderCode { get; set; }
        public int ShopId { get; set; }
        public int State { get; set; }
    }
}
