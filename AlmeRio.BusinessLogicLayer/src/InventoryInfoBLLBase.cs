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
    }
}
