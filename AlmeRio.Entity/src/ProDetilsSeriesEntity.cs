using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProDetilsSeries 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProDetilsSeriesEntity
    {
        public int ProDetilsSeriesID { get; set; }
        public int SeriesID { get; set; }
        public int ProductId { get; set; }
        public int State { get; set; }
    }
}
