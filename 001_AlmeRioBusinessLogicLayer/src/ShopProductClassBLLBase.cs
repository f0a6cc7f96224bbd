using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopProductClass 的业务基类; its own members go in ShopProductClass_BLLSub.
    /// </summary>
    public class ShopProductClassBLLBase
    {
        protected static readonly SqliteDal<ShopProductClassEntity> _dal = DataAccess.Create<ShopProductClassEntity>("ShopProductClass", "ShopProClassId");

        public static IList<ShopProductClassEntity> Get_ShopProductClassMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ShopProductClassEntity> Get_ShopProductClassAll()
        {
            return _dal.GetAll();
        }

        public static IList<ShopProductClassEntity> Get_ShopProductClassPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ShopProductClassEntity Get_ShopProductClassEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ShopProClassId, also written back to the entity.</summary>
        public static int Create_ShopProductClassInsert(ShopProductClassEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopProductClassUpdate(ShopProductClassEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ShopProductClassDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
