using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopServList 的业务基类; its own members go in ShopServList_BLLSub.
    /// </summary>
    public class ShopServListBLLBase
    {
        protected static readonly SqliteDal<ShopServListEntity> _dal = DataAccess.Create<ShopServListEntity>("ShopServList", "ShopServId");

        public static IList<ShopServListEntity> Get_ShopServListMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ShopServListEntity> Get_ShopServListAll()
        {
            return _dal.GetAll();
        }

        public static IList<ShopServListEntity> Get_ShopServListPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ShopServListEntity Get_ShopServListEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ShopServId, also written back to the entity.</summary>
        public static int Create_ShopServListInsert(ShopServListEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopServListUpdate(ShopServListEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ShopServListDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
