/*
 * Plain row object for CusConsumption, with one property per column, filled and written by name
 * through SqliteDal. The decimal amounts and rates go to SQLite as doubles, and int properties are
 * converted from stored integers.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CusConsumption 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CusConsumptionEntity
    {
        public int CusConsumptionId { get; set; }
        public string CusConCode { get; set; }
        public decimal CusConTal { get; set; }
        public decimal CusConDiscount { get; set; }
        public decimal CusConPrice { get; set; }
        public int CusConIsMember { get; set; }
        public int CusConIsPay { get; set; }
        public string Remark { get; set; }
        public int State { get; set; }
        public int IsUseMember { get; set; }
        public int CusCarId { get; set; }
        public int CreatwUserId { get; set; }
        /// <summary>
        /// Written as text in AccessHelper.DateFormat and parsed back with invariant culture; a
        /// NULL column leaves DateTime.MinValue.
        /// </summary>
        public DateTime CreatDate { get; set; }
        public string CusAppraise { get; set; }
        public string CusAdvice { get; set; }
        public int CusConType { get; set; }
        public int ResponsibleId { get; set; }
        public int FillId { get; set; }
        public decimal ProRate { get; set; }
        public decimal SerRate { get; set; }
        public decimal RatePrice { get; set; }
        public int Payment { get; set; }
        public int Point { get; set; }
        public int ShopId { get; set; }
    }
}
