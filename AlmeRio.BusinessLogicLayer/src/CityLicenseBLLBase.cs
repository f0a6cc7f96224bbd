using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CityLicense 的业务基类; its own members go in CityLicense_BLLSub.
    /// </summary>
    public class CityLicenseBLLBase
    {
        protected static readonly SqliteDal<CityLicenseEntity> _dal = DataAccess.Create<CityLicenseEntity>("CityLicense", "LicenseId");
    }
}
