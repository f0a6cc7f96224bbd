using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 Supplier 的业务基类; its own members go in Supplier_BLLSub.
    /// </summary>
    public class SupplierBLLBase
    {
        protected static readonly SqliteDal<SupplierEntity> _dal = DataAccess.Create<SupplierEntity>("Supplier", "SupplierID");

        public static IList<SupplierEntity> Get_SupplierMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<SupplierEntity> Get_SupplierAll()
        {
            return _dal.GetAll();
        }

        public static SupplierEntity Get_SupplierEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new SupplierID, also written back to the entity.</summary>
        public static int Create_SupplierInsert(SupplierEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
