using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ConDetilsServ 的业务基类; its own members go in ConDetilsServ_BLLSub.
    /// </summary>
    public class ConDetilsServBLLBase
    {
        protected static readonly SqliteDal<ConDetilsServEntity> _dal = DataAccess.Create<ConDetilsServEntity>("ConDetilsServ", "ConDetilsId");

        public static IList<ConDetilsServEntity> Get_ConDetilsServMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ConDetilsServEntity> Get_ConDetilsServAll()
        {
            return _dal.GetAll();
        }

        public static IList<ConDetilsServEntity> Get_ConDetilsServPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ConDetilsServEntity Get_ConDetilsServEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ConDetilsId, also written back to the entity.</summary>
        public static int Create_ConDetilsServInsert(ConDetilsServEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ConDetilsServUpdate(ConDetilsServEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ConDetilsServDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
