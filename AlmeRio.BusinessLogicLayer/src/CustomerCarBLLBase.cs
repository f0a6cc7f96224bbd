using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CustomerCar 的业务基类; its own members go in CustomerCar_BLLSub.
    /// </summary>
    public class CustomerCarBLLBase
    {
        protected static readonly SqliteDal<CustomerCarEntity> _dal = DataAccess.Create<CustomerCarEntity>("CustomerCar", "CusCarId");

        public static IList<CustomerCarEntity> Get_CustomerCarMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CustomerCarEntity> Get_CustomerCarAll()
        {
            return _dal.GetAll();
        }

        public static CustomerCarEntity Get_CustomerCarEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CusCarId, also written back to the entity.</summary>
        public static int Create_CustomerCarInsert(CustomerCarEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CustomerCarUpdate(CustomerCarEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
