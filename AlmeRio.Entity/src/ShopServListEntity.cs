/*
 * A serializable holder for one ShopServList row, whose ShopItemId matches ShopItemListEntity's
 * key. ConsumptionLogManage.GetServers reads ShopServId and ShopServName from this table for rows
 * with State = 1.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopServList 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopServListEntity
    {
        public int ShopServId { get; set; }
        public string ShopServName { get; set; }
        public string ShopServUnit { get; set; }
        public decimal ShopServPrice { get; set; }
        public string ShopServPercentage { get; set; }
        public decimal ShopServTime { get; set; }
        public int ShopItemId { get; set; }
        public int State { get; set; }
        public string Code { get; set; }
        public int ShopId { get; set; }
        public int WebId { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
