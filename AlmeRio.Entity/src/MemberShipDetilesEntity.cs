/*
 * A serializable holder for one MemberShipDetiles row: a decimal DetilesValue of an int
 * DetilesType, tied by id to a CusMemberId and a CusConsumptionId.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 MemberShipDetiles 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class MemberShipDetilesEntity
    {
        public int MemDetilesId { get; set; }
        public int CusMemberId { get; set; }
        public int CusConsumptionId { get; set; }
        public decimal DetilesValue { get; set; }
        public int DetilesType { get; set; }
        public string Remark { get; set; }
        public DateTime CreateDate { get; set; }
        public int ShopId { get; set; }
    }
}
