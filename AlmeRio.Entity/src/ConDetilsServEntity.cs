/*
 * Plain row object for ConDetilsServ, with one property per column. When it is read through
 * SqliteDal, a NULL column leaves its property at 0 or null, and ToDbValue writes the decimal
 * prices as doubles.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ConDetilsServ 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ConDetilsServEntity
    {
        public int ConDetilsId { get; set; }
        public int CusConsumptionId { get; set; }
        public int ShopServId { get; set; }
        public int ShopItemId { get; set; }
        public int ConDetilsNum { get; set; }
        public decimal ConDetilsPrice { get; set; }
        public decimal ConDetilsTal { get; set; }
        public int IsMemberServ { get; set; }
        public int UseMember { get; set; }
        public int State { get; set; }
        public string PlayId { get; set; }
    }
}
