/*
 * Fetches one shop employee by id through the business layer and returns the entity as is.
 */
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 员工管理
    /// </summary>
    public class EmployeeManage
    {
        public ShopEmployeeEntity GetEmployeeById(int userId)
        {
            return ShopEmployeeBLLBase.Get_ShopEmployeeEntity(userId);
        }
    }
}
