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

        public static IList<CityLicenseEntity> Get_CityLicenseMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CityLicenseEntity> Get_CityLicenseAll()
        {
            return _dal.GetAll();
        }

        public static IList<CityLicenseEntity> Get_CityLicensePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static CityLicenseEntity Get_CityLicenseEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new LicenseId, also written back to the entity.</summary>
        public static int Create_CityLicenseInsert(CityLicenseEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CityLicenseUpdate(CityLicenseEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_CityLicenseDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
