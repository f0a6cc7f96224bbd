using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CityLicense 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CityLicenseEntity
    {
        public int LicenseId { get; set; }
        public string CityName { get; set; }
        public string License { get; set; }
    }
}
