/*
 * A serializable holder for one ShopEmployee row. EmpDetailEntity has a ShopEmpId field of the
 * same name and type, next to an EmpModuleId that matches ModuleFunctionEntity's key.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopEmployee 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopEmployeeEntity
    {
        public int ShopEmpId { get; set; }
        public string ShopEmpName { get; set; }
        public string ShopEmpLName { get; set; }
        public int ShopId { get; set; }
        public int State { get; set; }
        public string ShopEmpPwd { get; set; }
        public int EmpType { get; set; }
        public string ShopEmpTel { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
