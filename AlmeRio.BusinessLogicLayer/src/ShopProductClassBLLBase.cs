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

        /// <summary>Inserts the row; returns the new ShopProClassId, also written back to the entity.</summary>
        public static int Create_ShopProductClassInsert(ShopProductClassEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
