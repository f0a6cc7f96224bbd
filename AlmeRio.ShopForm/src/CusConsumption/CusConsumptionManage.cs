using System;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.CusConsumption
{
    /// <summary>
    /// 客户消费管理
    /// </summary>
    public class CusConsumptionManage
    {
        /// <summary>true when the card number is already taken</summary>
        public bool MemberCodeValid(string memberCode)
        {
            return Convert.ToInt32(AccessHelper.ExecuteScalar("SELECT COUNT(*) FROM CusMembership WHERE CusMemberCode = @p0", (memberCode ?? "").Trim())) > 0;
        }
    }
}
