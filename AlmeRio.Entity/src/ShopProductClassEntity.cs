using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopProductClass 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopProductClassEntity
    {
        public int ShopProClassId { get; set; }
        public string ProductName { get; set; }
        public int ProClassPid { get; set; }
        public int ProClassLevel { get; set; }
        public int ShopId { get; set; }
        public int State { get; set; }
    }
}
