using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopItemList 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopItemListEntity
    {
        public int ShopItemId { get; set; }
        public string ShopItemName { get; set; }
        public int ShopId { get; set; }
        public int State { get; set; }
    }
}
