using System.Data;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class ProductStockHis_BLLSub : ProductStockHisBLLBase
    {
        /// <summary>
        /// 删除入库单
        /// </summary>
        public static void DelPordStockHis(object obj ,int id)
        {
            // Forwards both arguments unchanged to the shared static data-layer object; this
            // method adds no checks of its own.
            _dal.DelPordStockHis(obj, id);
        }

        /// <summary>
        /// 库存流水分页查询: isIn joins the receipts (ProdBuyIn), else the sales (ProdSales), through BuySalID
        /// </summary>
        public static DataTable GetProductStockHisPageQuery(bool isIn, string where, string proWhere, string order, int pageId, int pageSize, ref int pageCount, ref int rowCount)
        {
            return _dal.GetProductStockHisPageQuery(isIn, where, proWhere, order, pageId, pageSize, ref pageCount, ref rowCount);
        }
    }
}
