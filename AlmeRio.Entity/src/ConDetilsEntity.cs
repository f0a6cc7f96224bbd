/*
 * Plain row object for ConDetils. When it is read through SqliteDal, NULL columns leave zero or
 * null defaults, and ToDbValue binds the decimal amounts as doubles.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ConDetils 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ConDetilsEntity
    {
        public int ConDetilsId { get; set; }
        public int CusConsumptionId { get; set; }
        public int ProductId { get; set; }
        public int ConDetilsNum { get; set; }
        public decimal ConDetilsPrice { get; set; }
        public decimal ConDetilsTal { get; set; }
        public int State { get; set; }
        public string PlayId { get; set; }
    }
}
