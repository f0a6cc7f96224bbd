using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProdSalesDetils 的业务基类; its own members go in ProdSalesDetils_BLLSub.
    /// </summary>
    public class ProdSalesDetilsBLLBase
    {
        protected static readonly SqliteDal<ProdSalesDetilsEntity> _dal = DataAccess.Create<ProdSalesDetilsEntity>("ProdSalesDetils", "SalesDetilsId");

        public static IList<ProdSalesDetilsEntity> Get_ProdSalesDetilsMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProdSalesDetilsEntity> Get_ProdSalesDetilsAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProdSalesDetilsEntity> Get_ProdSalesDetilsPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProdSalesDetilsEntity Get_ProdSalesDetilsEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new SalesDetilsId, also written back to the entity.</summary>
        public static int Create_ProdSalesDetilsInsert(ProdSalesDetilsEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProdSalesDetilsUpdate(ProdSalesDetilsEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProdSalesDetilsDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
