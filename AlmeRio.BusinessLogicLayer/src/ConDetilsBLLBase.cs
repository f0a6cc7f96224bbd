using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ConDetils 的业务基类; its own members go in ConDetils_BLLSub.
    /// </summary>
    public class ConDetilsBLLBase
    {
        protected static readonly SqliteDal<ConDetilsEntity> _dal = DataAccess.Create<ConDetilsEntity>("ConDetils", "ConDetilsId");

        public static IList<ConDetilsEntity> Get_ConDetilsMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ConDetilsEntity> Get_ConDetilsAll()
        {
            return _dal.GetAll();
        }

        /// <summary>Inserts the row; returns the new ConDetilsId, also written back to the entity.</summary>
        public static int Create_ConDetilsInsert(ConDetilsEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
