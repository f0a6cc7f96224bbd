using System;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.SystemSetting
{
    /// <summary>
    /// 客户同步: called before an order opens, with the last 8 characters of the customer's UserCode.
    /// No remote system is known for it, so the customer is only looked up in the local database.
    /// </summary>
    public class SyncUser
    {
        /// <summary>true when a local customer's UserCode ends with the given code</summary>
        public bool SyncUserForUserCode(string userCode)
        {
            return Convert.ToInt32(AccessHelper.ExecuteScalar("SELECT COUNT(*) FROM CustomerUser WHERE substr(UserCode, -8) = @p0", userCode)) > 0;
        }
    }
}
