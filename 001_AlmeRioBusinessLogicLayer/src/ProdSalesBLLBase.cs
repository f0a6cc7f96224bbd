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

        public static IList<ProdSalesEntity> Get_ProdSalesMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProdSalesEntity> Get_ProdSalesAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProdSalesEntity> Get_ProdSalesPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProdSalesEntity Get_ProdSalesEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new SalesId, also written back to the entity.</summary>
        public static int Create_ProdSalesInsert(ProdSalesEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProdSalesUpdate(ProdSalesEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProdSalesDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
