using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProductStockHis 的业务基类; its own members go in ProductStockHis_BLLSub.
    /// </summary>
    public class ProductStockHisBLLBase
    {
        protected static readonly ProductStockHisDAL _dal = new ProductStockHisDAL();

        public static IList<ProductStockHisEntity> Get_ProductStockHisMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProductStockHisEntity> Get_ProductStockHisAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProductStockHisEntity> Get_ProductStockHisPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProductStockHisEntity Get_ProductStockHisEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new StockHisId, also written back to the entity.</summary>
        public static int Create_ProductStockHisInsert(ProductStockHisEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProductStockHisUpdate(ProductStockHisEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProductStockHisDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
