using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CustomerUser 的业务基类; its own members go in CustomerUser_BLLSub.
    /// </summary>
    public class CustomerUserBLLBase
    {
        protected static readonly SqliteDal<CustomerUserEntity> _dal = DataAccess.Create<CustomerUserEntity>("CustomerUser", "UserId");

        public static IList<CustomerUserEntity> Get_CustomerUserMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CustomerUserEntity> Get_CustomerUserAll()
        {
            return _dal.GetAll();
        }

        public static CustomerUserEntity Get_CustomerUserEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new UserId, also written back to the entity.</summary>
        public static int Create_CustomerUserInsert(CustomerUserEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CustomerUserUpdate(CustomerUserEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
