/*
 * Plain row object for CusMembeServ. CreateDate is stored as DateFormat text, and a NULL column
 * reads back as DateTime.MinValue.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CusMembeServ 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CusMembeServEntity
    {
        public int MembeServId { get; set; }
        public int CusMemberId { get; set; }
        public int ShopServId { get; set; }
        public int MembeServTale { get; set; }
        public int MembeServCount { get; set; }
        public int State { get; set; }
        public string Remark { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
