using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CarEmissentialInfo 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CarEmissentialInfoEntity
    {
        public int CusCarEssentialId { get; set; }
        public string CusCarEssentialBrand { get; set; }
        public string CusCarEssentialVersion { get; set; }
    }
}
