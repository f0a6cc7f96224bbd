using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopMealInfo 的业务基类; its own members go in ShopMealInfo_BLLSub.
    /// </summary>
    public class ShopMealInfoBLLBase
    {
        protected static readonly SqliteDal<ShopMealInfoEntity> _dal = DataAccess.Create<ShopMealInfoEntity>("ShopMealInfo", "MealId");

        public static IList<ShopMealInfoEntity> Get_ShopMealInfoMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static ShopMealInfoEntity Get_ShopMealInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MealId, also written back to the entity.</summary>
        public static int Create_ShopMealInfoInsert(ShopMealInfoEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopMealInfoUpdate(ShopMealInfoEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
