/*
 * Plain row object for CusMembership. CusMemberBal is bound as a double, and CreateDate and
 * UpdateTime are stored as DateFormat text; a NULL date reads back as DateTime.MinValue.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CusMembership 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CusMembershipEntity
    {
        public int CusMemberId { get; set; }
        public int UserId { get; set; }
        public string CusMemberCode { get; set; }
        public int CusMemberType { get; set; }
        public decimal CusMemberBal { get; set; }
        public int CreateUser { get; set; }
        public DateTime CreateDate { get; set; }
        public int State { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
