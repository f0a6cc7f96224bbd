using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 InventoryInfo 的业务基类; its own members go in InventoryInfo_BLLSub.
    /// </summary>
    public class InventoryInfoBLLBase
    {
        protected static readonly SqliteDal<InventoryInfoEntity> _dal = DataAccess.Create<InventoryInfoEntity>("InventoryInfo", "InventoryId");

        public static IList<InventoryInfoEntity> Get_InventoryInfoMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<InventoryInfoEntity> Get_InventoryInfoAll()
        {
            return _dal.GetAll();
        }

        public static IList<InventoryInfoEntity> Get_InventoryInfoPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static InventoryInfoEntity Get_InventoryInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new InventoryId, also written back to the entity.</summary>
        public static int Create_InventoryInfoInsert(InventoryInfoEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_InventoryInfoUpdate(InventoryInfoEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_InventoryInfoDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
