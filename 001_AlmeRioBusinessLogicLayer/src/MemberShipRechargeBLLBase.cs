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

        public static IList<MemberShipRechargeEntity> Get_MemberShipRechargeMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<MemberShipRechargeEntity> Get_MemberShipRechargeAll()
        {
            return _dal.GetAll();
        }

        public static IList<MemberShipRechargeEntity> Get_MemberShipRechargePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static MemberShipRechargeEntity Get_MemberShipRechargeEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MemRechargeId, also written back to the entity.</summary>
        public static int Create_MemberShipRechargeInsert(MemberShipRechargeEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_MemberShipRechargeUpdate(MemberShipRechargeEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_MemberShipRechargeDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
