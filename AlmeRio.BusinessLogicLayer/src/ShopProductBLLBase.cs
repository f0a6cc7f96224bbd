using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ShopProduct 的业务基类; its own members go in ShopProduct_BLLSub.
    /// </summary>
    public class ShopProductBLLBase
    {
        protected static readonly SqliteDal<ShopProductEntity> _dal = DataAccess.Create<ShopProductEntity>("ShopProduct", "ProductId");

        public static IList<ShopProductEntity> Get_ShopProductMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static ShopProductEntity Get_ShopProductEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ProductId, also written back to the entity.</summary>
        public static int Create_ShopProductInsert(ShopProductEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ShopProductUpdate(ShopProductEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
