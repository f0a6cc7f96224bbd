using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 MemberShipDetiles 的业务基类; its own members go in MemberShipDetiles_BLLSub.
    /// </summary>
    public class MemberShipDetilesBLLBase
    {
        protected static readonly SqliteDal<MemberShipDetilesEntity> _dal = DataAccess.Create<MemberShipDetilesEntity>("MemberShipDetiles", "MemDetilesId");

        public static IList<MemberShipDetilesEntity> Get_MemberShipDetilesMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<MemberShipDetilesEntity> Get_MemberShipDetilesAll()
        {
            return _dal.GetAll();
        }

        public static IList<MemberShipDetilesEntity> Get_MemberShipDetilesPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static MemberShipDetilesEntity Get_MemberShipDetilesEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MemDetilesId, also written back to the entity.</summary>
        public static int Create_MemberShipDetilesInsert(MemberShipDetilesEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_MemberShipDetilesUpdate(MemberShipDetilesEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_MemberShipDetilesDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
