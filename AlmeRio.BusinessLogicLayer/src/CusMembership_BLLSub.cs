using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class CusMembership_BLLSub : CusMembershipBLLBase
    {
        /// <summary>
        /// 会员卡分页查询: the cards with their customer and VIP type; where may name CusMembership, CustomerUser and VipType columns
        /// </summary>
        public static DataTable GetMembershipPageQuery(string where, string order, int pageId, int pageSize, ref int pageCount, ref int rowCount)
        {
            return AccessHelper.ExecutePage("SELECT CusMembership.*, CustomerUser.Username, CustomerUser.Mobile, VipType.VipTypeName",
                "FROM (CusMembership LEFT JOIN CustomerUser ON CusMembership.UserId = CustomerUser.UserId) LEFT JOIN VipType ON CusMembership.CusMemberType = VipType.VipTypeId WHERE " + where,
                order, pageId, pageSize, out pageCount, out rowCount);
        }
    }
}
