using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ModuleFunction 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ModuleFunctionEntity
    {
        public int EmpModuleId { get; set; }
        public string ModuleName { get; set; }
        public string ModuleCode { get; set; }
        public int ParentId { get; set; }
        public int OrderNum { get; set; }
        public int State { get; set; }
    }
}
