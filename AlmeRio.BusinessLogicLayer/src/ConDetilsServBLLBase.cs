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

        /// <summary>Inserts the row; returns the new ConDetilsId, also written back to the entity.</summary>
        public static int Create_ConDetilsServInsert(ConDetilsServEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
