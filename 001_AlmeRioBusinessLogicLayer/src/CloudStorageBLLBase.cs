using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CloudStorage 的业务基类; its own members go in CloudStorage_BLLSub.
    /// </summary>
    public class CloudStorageBLLBase
    {
        protected static readonly SqliteDal<CloudStorageEntity> _dal = DataAccess.Create<CloudStorageEntity>("CloudStorage", "CloudId");

        public static IList<CloudStorageEntity> Get_CloudStorageMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CloudStorageEntity> Get_CloudStorageAll()
        {
            return _dal.GetAll();
        }

        public static IList<CloudStorageEntity> Get_CloudStoragePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static CloudStorageEntity Get_CloudStorageEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CloudId, also written back to the entity.</summary>
        public static int Create_CloudStorageInsert(CloudStorageEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CloudStorageUpdate(CloudStorageEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_CloudStorageDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
