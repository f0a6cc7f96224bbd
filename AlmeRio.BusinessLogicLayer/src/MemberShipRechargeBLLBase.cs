using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 MemberShipRecharge 的业务基类; its own members go in MemberShipRecharge_BLLSub.
    /// </summary>
    public class MemberShipRechargeBLLBase
    {
        protected static readonly SqliteDal<MemberShipRechargeEntity> _dal = DataAccess.Create<MemberShipRechargeEntity>("MemberShipRecharge", "MemRechargeId");

        public static IList<MemberShipRechargeEntity> Get_MemberShipRechargeAll()
        {
            return _dal.GetAll();
        }

        /// <summary>Inserts the row; returns the new MemRechargeId, also written back to the entity.</summary>
        public static int Create_MemberShipRechargeInsert(MemberShipRechargeEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
