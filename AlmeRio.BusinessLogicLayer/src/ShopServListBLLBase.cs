/*
 * Read access to the ShopServList table through one shared SqliteDal keyed on ShopServId.
 * Get_ShopServListMany passes the caller's where and order fragments straight through, and a top
 * above zero limits the rows.
 */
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
    }
}
