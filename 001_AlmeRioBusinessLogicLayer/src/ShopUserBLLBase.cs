using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopUser 的业务基类; its own members go in ShopUser_BLLSub.
    /// </summary>
    public class ShopUserBLLBase
    {
        protected static readonly SqliteDal<ShopUserEntity> _dal = DataAccess.Create<ShopUserEntity>("ShopUser", "ShopId");

        public static IList<ShopUserEntity> Get_ShopUserMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ShopUserEntity> Get_ShopUserAll()
        {
            return _dal.GetAll();
        }

        public static IList<ShopUserEntity> Get_ShopUserPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ShopUserEntity Get_ShopUserEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ShopId, also written back to the entity.</summary>
        public static int Create_ShopUserInsert(ShopUserEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopUserUpdate(ShopUserEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ShopUserDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
