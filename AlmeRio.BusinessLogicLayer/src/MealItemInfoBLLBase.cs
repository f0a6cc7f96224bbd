using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 MealItemInfo 的业务基类; its own members go in MealItemInfo_BLLSub.
    /// </summary>
    public class MealItemInfoBLLBase
    {
        protected static readonly SqliteDal<MealItemInfoEntity> _dal = DataAccess.Create<MealItemInfoEntity>("MealItemInfo", "MealItemId");

        public static IList<MealItemInfoEntity> Get_MealItemInfoMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>Inserts the row; returns the new MealItemId, also written back to the entity.</summary>
        public static int Create_MealItemInfoInsert(MealItemInfoEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
