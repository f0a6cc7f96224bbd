using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class ShopEmployee_BLLSub : ShopEmployeeBLLBase
    {
        /// <summary>
        /// 员工的权限模块: the EmpDetail rows of the employee with their module's name and code
        /// </summary>
        public static DataTable GetEmpModule(int shopEmpId)
        {
            return AccessHelper.ExecuteDataSet("SELECT EmpDetail.EmpDetailId, EmpDetail.EmpModuleId, ModuleFunction.ModuleName, ModuleFunction.ModuleCode, ModuleFunction.ParentId"
                + " FROM EmpDetail LEFT JOIN ModuleFunction ON EmpDetail.EmpModuleId = ModuleFunction.EmpModuleId"
                + " WHERE EmpDetail.ShopEmpId = @p0 ORDER BY ModuleFunction.OrderNum, EmpDetail.EmpModuleId", shopEmpId).Tables[0];
        }

        /// <summary>
        /// 批量启用禁用员工: sets State on the employees matching where
        /// </summary>
        public static int UpdateEmpModule(string where, string state)
        {
            return AccessHelper.ExecuteNonQuery("UPDATE ShopEmployee SET State = @p0 WHERE " + where, state);
        }
    }
}
