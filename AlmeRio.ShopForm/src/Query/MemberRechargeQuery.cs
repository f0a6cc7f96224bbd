/*
 * Pages member recharge records that match the caller's where condition, formatting dates and
 * amounts for display. GetVipQueryWhere turns a chosen membership type into an " and CusMemberId
 * in (...)" fragment that a caller can append to where before querying. GetVipType supplies the
 * type list with a leading placeholder.
 */
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using System;
using System.Collections.Generic;
using System.Data;

namespace AlmeRio.ShopForm.Query
{
    //会员充值查询
    public class MemberRechargeQuery
    {
        public int rowCount = 0;
        public int pageCount = 0;

        /// <summary>
        /// 查询条件受限制
        /// </summary>
        public string where = " 1=1 ";                
        public int pageId = 1;
        public int pageSize = 20;

        /// <summary>
        /// 会员充值查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetMemberRecharQuery()
        {
            // A zero or negative page size falls back to 20 rows.
            if (pageSize <= 0)
            {
                pageSize = 20;
            }
            // Results are ordered by MemRechargeValue, and pageCount and rowCount come back
            // through ref.
            DataTable dt = MemberShipRecharge_BLLSub.GetMemberShipRechargePageQuery(where,
                                "MemRechargeValue", pageId, pageSize, ref pageCount, ref rowCount);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Dates become short date text, and both amounts become two-decimal text, e.g.
                    // 100 becomes "100.00".
                    dt.Rows[i]["MemRechargeDate"] = Convert.ToDateTime(dt.Rows[i]["MemRechargeDate"]).ToShortDateString();
                    dt.Rows[i]["MemRechargeValue"] = Convert.ToDecimal(dt.Rows[i]["MemRechargeValue"]).ToString("0.00");
                    dt.Rows[i]["PayPrice"] = Convert.ToDecimal(dt.Rows[i]["PayPrice"]).ToString("0.00");
                }
            }
            else
            {
                // An empty or missing result returns null rather than an empty table, so callers
                // must check for null.
                return null;
            }
            return dt;
        }

       

        /// <summary>
        /// 会员下拉列表求得
        /// </summary>
        /// <returns></returns>
        public IList<VipTypeEntity> GetVipType()
        {
            IList<VipTypeEntity> _VipTypeList = VipTypeBLLBase.Get_VipTypeMany(" shopid=" + ShopParameter.ShopId, "VipTypeId", 0);
            VipTypeEntity _VipTypeEntity = new VipTypeEntity();
            _VipTypeEntity.VipTypeId = 0;
            _VipTypeEntity.VipTypeName = "--请选择--";
            _VipTypeList.Insert(0, _VipTypeEntity);
            return _VipTypeList;
        }

        /// <summary>
        /// 取会员的cusMemId
        /// </summary>
        /// <returns></returns>
        public string GetVipQueryWhere(string vipTypeId)
        {
            int vipTypeValue;
            // Text that is not a number parses as 0, and the lookup then runs with type 0.
            int.TryParse(vipTypeId, out vipTypeValue);
            IList<CusMembershipEntity> entityList = CusMembershipBLLBase.Get_CusMembershipMany("state=1 and CusMemberType=" + vipTypeValue, "CusMemberType", 0);
            if (entityList.Count > 0)
            {
                // The list starts with 0, so members 5 and 9 give "and CusMemberId in (0,5,9)".
                string tmpStr = "0";
                for (int i = 0; i < entityList.Count; i++)
                {
                    tmpStr = tmpStr + "," + entityList[i].CusMemberId;
                }
                return "and CusMemberId in ("+tmpStr+")";
            }
            else
            {
                // No active member of the type gives an always-false condition, so the appended
                // where matches no recharge rows.
                return " and 1=2 ";
            }
        }
    }
}
