/*
 * A serializable holder for one VipType row. ProDiscount and SerDisCount are int here, whereas
 * CustomerUserEntity stores its ProDiscount and SerDiscount as strings.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 VipType 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class VipTypeEntity
    {
        public int VipTypeId { get; set; }
        public string VipTypeName { get; set; }
        public int ProDiscount { get; set; }
        public int SerDisCount { get; set; }
        public int ShopId { get; set; }
        public int State { get; set; }
        public string Remark { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
