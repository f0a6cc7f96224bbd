using System.Data;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 门店信息管理: the shop record, and the province, city and county lists (table Region: ParentId 0 for a province).
    /// </summary>
    public class ShopUserManage
    {
        public ShopUserEntity GetShopUser(int shopId)
        {
            return ShopUserBLLBase.Get_ShopUserEntity(shopId);
        }

        public int ShopUserUpdate(ShopUserEntity shopUser)
        {
            return ShopUserBLLBase.Create_ShopUserUpdate(shopUser);
        }

        public DataTable GetProvinces()
        {
            return GetRegions(0);
        }

        public DataTable GetCities(int provinceId)
        {
            return GetRegions(provinceId);
        }

        public DataTable GetCountiesByCityId(int cityId)
        {
            return GetRegions(cityId);
        }

        /// <summary>车牌前缀 of the city (or province) of that name, "" when there is none</summary>
        public string GetLicenseByCityName(string cityName)
        {
            var dt = AccessHelper.ExecuteDataSet("SELECT License FROM CityLicense WHERE CityName = @p0", cityName).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0]["License"].ToString() : "";
        }

        /// <summary>Children of a region, Id typed Int32 as the combo boxes need.</summary>
        private static DataTable GetRegions(int parentId)
        {
            return TypedTable.Query("SELECT Id, CityName FROM Region WHERE ParentId = @p0 ORDER BY OrderNum, Id", new[] { "Id:int", "CityName" }, parentId);
        }
    }
}
