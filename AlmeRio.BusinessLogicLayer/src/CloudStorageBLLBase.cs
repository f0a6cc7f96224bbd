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
    }
}
