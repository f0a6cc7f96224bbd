using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CloudStorage 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CloudStorageEntity
    {
        public int CloudId { get; set; }
        public string TableName { get; set; }
        public DateTime LastUpTime { get; set; }
        public int State { get; set; }
        public int ShopId { get; set; }
    }
}
