/*
 * Forwards ShopItemList access to one static data-access object: filtered and top-limited lists,
 * pages, one row by id, insert and update. It adds no checks or changes of its own.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopItemList 的业务基类; its own members go in ShopItemList_BLLSub.
    /// </summary>
    public class ShopItemListBLLBase
    {
        /// <summary>
        /// Protected, static and readonly: created once on first use of the class and shared by
        /// every method here and by any subclass.
        /// </summary>
        protected static readonly SqliteDal<ShopItemListEntity> _dal = DataAccess.Create<ShopItemListEntity>("ShopItemList", "ShopItemId");

        public static IList<ShopItemListEntity> Get_ShopItemListMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>
        /// GetPage returns pageCount and rowCount as out values.
        /// </summary>
        public static IList<ShopItemListEntity> Get_ShopItemListPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ShopItemListEntity Get_ShopItemListEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ShopItemId, also written back to the entity.</summary>
        public static int Create_ShopItemListInsert(ShopItemListEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopItemListUpdate(ShopItemListEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
