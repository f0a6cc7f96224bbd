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

        public static IList<MealItemInfoEntity> Get_MealItemInfoAll()
        {
            return _dal.GetAll();
        }

        public static IList<MealItemInfoEntity> Get_MealItemInfoPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static MealItemInfoEntity Get_MealItemInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MealItemId, also written back to the entity.</summary>
        public static int Create_MealItemInfoInsert(MealItemInfoEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_MealItemInfoUpdate(MealItemInfoEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_MealItemInfoDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
