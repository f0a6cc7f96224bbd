using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 Region 的业务基类; its own members go in Region_BLLSub.
    /// </summary>
    public class RegionBLLBase
    {
        protected static readonly SqliteDal<RegionEntity> _dal = DataAccess.Create<RegionEntity>("Region", "Id");
    }
}
