using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ProDetilsSer 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ProDetilsSerEntity
    {
        public int ProDetilsSerId { get; set; }
        public int SerId { get; set; }
        public int ProductId { get; set; }
        public int State { get; set; }
    }
}
