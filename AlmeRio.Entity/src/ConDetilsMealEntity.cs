using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ConDetilsMeal 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ConDetilsMealEntity
    {
        public int ConDetilsId { get; set; }
        public int CusConsumptionId { get; set; }
        public int MealId { get; set; }
        public decimal ConDetilsPrice { get; set; }
        public decimal ConDetilsTal { get; set; }
        public int State { get; set; }
    }
}
