using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProdSales 的业务基类; its own members go in ProdSales_BLLSub.
    /// </summary>
    public class ProdSalesBLLBase
    {
        protected static readonly SqliteDal<ProdSalesEntity> _dal = DataAccess.Create<ProdSalesEntity>("ProdSales", "SalesId");

        public static ProdSalesEntity Get_ProdSalesEntity(int id)
        {
            return _dal.GetEntity(id);
        }
    }
}
