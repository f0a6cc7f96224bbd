using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.UserManage
{
    /// <summary>
    /// 车辆: plate, brand and series lists for the pickers of the customer and billing screens.
    /// </summary>
    public class CarManage
    {
        /// <summary>All plates: CusCarId, CusCarCode</summary>
        public DataTable GetAllCarCode()
        {
            return AccessHelper.ExecuteDataSet("SELECT CusCarId, CusCarCode FROM CustomerCar ORDER BY CusCarCode").Tables[0];
        }

        /// <summary>Distinct brands: CusCarEssentialBrand</summary>
        public DataTable GetAllBrand()
        {
            return AccessHelper.ExecuteDataSet("SELECT DISTINCT CusCarEssentialBrand FROM CarEmissentialInfo ORDER BY CusCarEssentialBrand").Tables[0];
        }

        /// <summary>Series of a brand: CusCarEssentialId, CusCarEssentialVersion</summary>
        public DataTable GetSeriesByByand(string brand)
        {
            return AccessHelper.ExecuteDataSet("SELECT CusCarEssentialId, CusCarEssentialVersion FROM CarEmissentialInfo WHERE CusCarEssentialBrand = @p0 ORDER BY CusCarEssentialId", brand).Tables[0];
        }
    }
}
