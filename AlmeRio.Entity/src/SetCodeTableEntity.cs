/*
 * Holds one code-setting row as a plain serializable object, keyed by shop and code type, with a
 * number, a length, a date and a remark.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 SetCodeTable 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class SetCodeTableEntity
    {
        public int CodeId { get; set; }
        public int ShopId { get; set; }
        public string CodeType { get; set; }
        public int CodeNum { get; set; }
        public int CodeLength { get; set; }
        public DateTime CodeDate { get; set; }
        public string Remark { get; set; }
    }
}
