using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CusMembership 的业务基类; its own members go in CusMembership_BLLSub.
    /// </summary>
    public class CusMembershipBLLBase
    {
        protected static readonly SqliteDal<CusMembershipEntity> _dal = DataAccess.Create<CusMembershipEntity>("CusMembership", "CusMemberId");

        public static IList<CusMembershipEntity> Get_CusMembershipMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CusMembershipEntity> Get_CusMembershipAll()
        {
            return _dal.GetAll();
        }

        public static CusMembershipEntity Get_CusMembershipEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CusMemberId, also written back to the entity.</summary>
        public static int Create_CusMembershipInsert(CusMembershipEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CusMembershipUpdate(CusMembershipEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
