using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ConDetilsMeal 的业务基类; its own members go in ConDetilsMeal_BLLSub.
    /// </summary>
    public class ConDetilsMealBLLBase
    {
        protected static readonly SqliteDal<ConDetilsMealEntity> _dal = DataAccess.Create<ConDetilsMealEntity>("ConDetilsMeal", "ConDetilsId");

        public static IList<ConDetilsMealEntity> Get_ConDetilsMealMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>Inserts the row; returns the new ConDetilsId, also written back to the entity.</summary>
        public static int Create_ConDetilsMealInsert(ConDetilsMealEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
