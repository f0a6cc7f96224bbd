/*
 * Builds a SQL filter for active shop employees (ShopId above zero, EmpType 1, State 1),
 * optionally narrowed by a name substring, and hands it with a fixed name ordering to the business
 * layer's paging query. Where and Order are instance state that each call overwrites.
 */
using System.Collections.Generic;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.PopControl.Manage
{
    public class EmployeeManageControl
    {
        #region 属性
        /// <summary>
        /// 筛选条件
        /// </summary>
        private string _where;

        private string Where
        {
            get
            {
                // An empty filter reads as " 1 = 1 ", so a filter built only from " AND ..."
                // pieces still parses: after an empty assignment and one append, Where is " 1 = 1
                // AND ShopId >0".
                return string.IsNullOrEmpty(_where) ? " 1 = 1 " : _where;
            }
            set
            {
                _where = value;
            }
        }
        public int pageId { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        private string Order { get; set; }
        #endregion
        /// <summary>
        /// 根据名称和分页获取员工
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="pageId">页码</param>
        public IList<ShopEmployeeEntity> GetEmployees(string name, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            Where = string.Empty;
            Where += " AND ShopId >" + 0;
            Where += " AND EmpType = " + 1;
            Where += " AND State = " + 1;

            if (!string.IsNullOrEmpty(name))
            {
                // Each single quote in the name is doubled before it goes into the LIKE literal,
                // so a quote cannot end the string early.
                Where = Where + " AND ShopEmpName like '%" + name.Replace("'", "''") + "%'";
            }

            Order = " ShopEmpName ";

            return ShopEmployeeBLLBase.Get_ShopEmployeePage(Where, Order, pageId, pageSize, out pageCount, out rowCount);
        }
    }
}
