/*
 * Business access to the VipType table through one static SqliteDal keyed on VipTypeId. Lists,
 * pages, single rows, inserts and updates each pass straight to it, and each call opens its own
 * database connection through AccessHelper.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 VipType 的业务基类; its own members go in VipType_BLLSub.
    /// </summary>
    public class VipTypeBLLBase
    {
        protected static readonly SqliteDal<VipTypeEntity> _dal = DataAccess.Create<VipTypeEntity>("VipType", "VipTypeId");

        public static IList<VipTypeEntity> Get_VipTypeMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>
        /// Every row, ordered by VipTypeId.
        /// </summary>
        public static IList<VipTypeEntity> Get_VipTypeAll()
        {
            return _dal.GetAll();
        }

        /// <summary>
        /// pageCount and rowCount describe all matching rows. A pageId below 1 gives the first
        /// page, and a pageId past the last gives an empty list.
        /// </summary>
        public static IList<VipTypeEntity> Get_VipTypePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static VipTypeEntity Get_VipTypeEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new VipTypeId, also written back to the entity.</summary>
        public static int Create_VipTypeInsert(VipTypeEntity entity)
        {
            return _dal.Insert(entity);
        }

        /// <summary>
        /// Returns the number of rows changed, which is 0 when no row has the entity's VipTypeId.
        /// </summary>
        public static int Create_VipTypeUpdate(VipTypeEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
