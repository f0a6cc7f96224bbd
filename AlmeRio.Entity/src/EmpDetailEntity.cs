using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 EmpDetail 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class EmpDetailEntity
    {
        public int EmpDetailId { get; set; }
        public int ShopEmpId { get; set; }
        public int EmpModuleId { get; set; }
        public int State { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
