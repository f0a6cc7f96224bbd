/*
 * Forwards ShopEmployee reads and writes to one shared data-access object: filtered lists, pages,
 * one row by id, insert and update. ShopEmployee_BLLSub inherits these, but its module join and
 * its bulk State update call AccessHelper directly and so bypass _dal.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopEmployee 的业务基类; its own members go in ShopEmployee_BLLSub.
    /// </summary>
    public class ShopEmployeeBLLBase
    {
        protected static readonly SqliteDal<ShopEmployeeEntity> _dal = DataAccess.Create<ShopEmployeeEntity>("ShopEmployee", "ShopEmpId");

        public static IList<ShopEmployeeEntity> Get_ShopEmployeeMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>
        /// GetPage fills pageCount and rowCount as out parameters along with the rows.
        /// </summary>
        public static IList<ShopEmployeeEntity> Get_ShopEmployeePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ShopEmployeeEntity Get_ShopEmployeeEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ShopEmpId, also written back to the entity.</summary>
        public static int Create_ShopEmployeeInsert(ShopEmployeeEntity entity)
        {
            return _dal.Insert(entity);
        }

        /// <summary>
        /// The int comes straight back from _dal.Update.
        /// </summary>
        public static int Create_ShopEmployeeUpdate(ShopEmployeeEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
