using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class MemberShipRecharge_BLLSub : MemberShipRechargeBLLBase
    {
        /// <summary>
        /// 会员充值分页查询: the recharges with the card number and customer name; where names the columns unqualified
        /// </summary>
        public static DataTable GetMemberShipRechargePageQuery(string where, string order, int pageId, int pageSize, ref int pageCount, ref int rowCount)
        {
            return AccessHelper.ExecutePage("SELECT *",
                "FROM (SELECT MemberShipRecharge.*, CusMembership.CusMemberCode, CusMembership.CusMemberType, CustomerUser.Username FROM (MemberShipRecharge"
                + " LEFT JOIN CusMembership ON MemberShipRecharge.CusMemberId = CusMembership.CusMemberId) LEFT JOIN CustomerUser ON CusMembership.UserId = CustomerUser.UserId) AS Recharge WHERE " + where,
                order, pageId, pageSize, out pageCount, out rowCount);
        }
    }
}
