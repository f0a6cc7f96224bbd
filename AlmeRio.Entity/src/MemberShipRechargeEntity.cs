/*
 * A serializable holder for one MemberShipRecharge row with two separate decimal amounts,
 * MemRechargeValue and PayPrice. The ConsumptionControl recharge grid binds them to two different
 * columns, 充值金额 and 实付金额.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 MemberShipRecharge 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class MemberShipRechargeEntity
    {
        public int MemRechargeId { get; set; }
        public int CusMemberId { get; set; }
        public int CusConsumptionId { get; set; }
        public DateTime MemRechargeDate { get; set; }
        public decimal MemRechargeValue { get; set; }
        public decimal PayPrice { get; set; }
        public int PayWay { get; set; }
        public string MemRechargeRemark { get; set; }
        public int PlayerId { get; set; }
        public int ResponsibleId { get; set; }
        public int FillId { get; set; }
    }
}
