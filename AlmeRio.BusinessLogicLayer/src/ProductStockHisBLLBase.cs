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

        public static ProductStockHisEntity Get_ProductStockHisEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new StockHisId, also written back to the entity.</summary>
        public static int Create_ProductStockHisInsert(ProductStockHisEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
