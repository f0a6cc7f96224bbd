using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProductInfo 的业务基类; its own members go in ProductInfo_BLLSub.
    /// </summary>
    public class ProductInfoBLLBase
    {
        protected static readonly SqliteDal<ProductInfoEntity> _dal = DataAccess.Create<ProductInfoEntity>("ProductInfo", "ProductInfoId");

        public static IList<ProductInfoEntity> Get_ProductInfoMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProductInfoEntity> Get_ProductInfoAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProductInfoEntity> Get_ProductInfoPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProductInfoEntity Get_ProductInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ProductInfoId, also written back to the entity.</summary>
        public static int Create_ProductInfoInsert(ProductInfoEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProductInfoUpdate(ProductInfoEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProductInfoDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
