using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 SetCodeTable 的业务基类; its own members go in SetCodeTable_BLLSub.
    /// </summary>
    public class SetCodeTableBLLBase
    {
        protected static readonly SqliteDal<SetCodeTableEntity> _dal = DataAccess.Create<SetCodeTableEntity>("SetCodeTable", "CodeId");

        public static IList<SetCodeTableEntity> Get_SetCodeTableMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<SetCodeTableEntity> Get_SetCodeTableAll()
        {
            return _dal.GetAll();
        }

        public static IList<SetCodeTableEntity> Get_SetCodeTablePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static SetCodeTableEntity Get_SetCodeTableEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CodeId, also written back to the entity.</summary>
        public static int Create_SetCodeTableInsert(SetCodeTableEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_SetCodeTableUpdate(SetCodeTableEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_SetCodeTableDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
