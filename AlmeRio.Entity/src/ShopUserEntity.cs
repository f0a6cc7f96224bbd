/*
 * A serializable holder for one ShopUser row. Its int ShopId has the same name and type as the
 * ShopId field on many of the other entities. Province, city and county are strings, not
 * RegionEntity ids.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopUser 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopUserEntity
    {
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public string ShopCode { get; set; }
        public string ShopProvince { get; set; }
        public string ShopCity { get; set; }
        public string ShopAdress { get; set; }
        public int ShopWebId { get; set; }
        public string ShopAbbr { get; set; }
        public string ShopBossHead { get; set; }
        public string ShopCounty { get; set; }
        public string ShopMobile { get; set; }
        public string ShopTel { get; set; }
        public string ShopPostCode { get; set; }
        public string ShopBusiness { get; set; }
        public int State { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
