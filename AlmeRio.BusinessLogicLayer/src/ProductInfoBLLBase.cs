using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProductInfo 的业务基类; its own members go in ProductInfo_BLLSub.
    /// </summary>
    public class ProductInfoBLLBase
    {
        protected static readonly SqliteDal<ProductInfoEntity> _dal = DataAccess.Create<ProductInfoEntity>("ProductInfo", "ProductInfoId");
    }
}
