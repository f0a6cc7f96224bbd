/*
 * Business access to the ShopUser table through one static SqliteDal keyed on ShopId, created once
 * for the class and shared by every call. Reads go by filter fragments or by key, and updates
 * write every column back by key.
 */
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

        /// <summary>
        /// Gives the entity type's default when no row has this ShopId.
        /// </summary>
        public static ShopUserEntity Get_ShopUserEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        public static int Create_ShopUserUpdate(ShopUserEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
