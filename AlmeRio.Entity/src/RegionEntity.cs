using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 Region 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class RegionEntity
    {
        public int Id { get; set; }
        public string CityName { get; set; }
        public int ParentId { get; set; }
        public int RegionLevel { get; set; }
        public int OrderNum { get; set; }
    }
}
