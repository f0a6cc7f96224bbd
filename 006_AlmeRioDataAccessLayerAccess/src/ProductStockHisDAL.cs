using AlmeRio.Entity;

namespace AlmeRio.DataAccessLayerAccess
{
    /// <summary>
    /// 库存流水的数据访问
    /// </summary>
    public class ProductStockHisDAL : SqliteDal<ProductStockHisEntity>
    {
        public ProductStockHisDAL() : base("ProductStockHis", "StockHisId")
        {
        }

        /// <summary>
        /// 删除入库单: the stock movements booked for receipt id (obj, the caller's context, is not needed here)
        /// </summary>
        public void DelPordStockHis(object obj, int id)
        {
            AccessHelper.ExecuteNonQuery("DELETE FROM ProductStockHis WHERE BuySalID = @p0 AND HisType = 0", id);
        }
    }
}
