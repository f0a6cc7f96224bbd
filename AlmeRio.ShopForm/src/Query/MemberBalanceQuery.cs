/*
 * Lists member accounts that still hold a balance, page by page, and supplies the membership-type
 * choices for the filter. GetMemberBalance adds positive-balance and state=1 conditions to the
 * caller's where field. It fills pageCount and rowCount from the paged query and formats each
 * balance to two decimals.
 */
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using System;
using System.Collections.Generic;
using System.Data;

namespace AlmeRio.ShopForm.Query
{
    //会员余额统计
    public class MemberBalanceQuery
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
        /// 会员余额统计
        /// </summary>
        /// <returns></returns>
        public DataTable GetMemberBalance()
        {
            // A zero or negative page size falls back to 20 rows.
            if (pageSize <= 0)
            {
                pageSize = 20;
            }
            where = where + " and CusMembership.CusMemberBal > 0 and CusMembership.state=1";
            // Results are ordered by CusMemberBal; pageCount and rowCount are filled through ref
            // for the caller's pager.
            DataTable dt = CusMembership_BLLSub.GetMembershipPageQuery(where, "CusMemberBal",
                                pageId, pageSize, ref pageCount, ref rowCount);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Balances are rewritten as two-decimal text, e.g. 12.5 becomes "12.50".
                    dt.Rows[i]["CusMemberBal"] = Convert.ToDecimal(dt.Rows[i]["CusMemberBal"]).ToString("0.00");                    
                }
                return dt;
            }
            return dt;
        }

       

        /// <summary>
        /// 会员下拉列表求得
        /// </summary>
        /// <returns></returns>
        public IList<VipTypeEntity> GetVipType()
        {
            // A placeholder with id 0 is inserted first, so index 0 of the list always means no
            // type chosen.
            IList<VipTypeEntity> _VipTypeList = VipTypeBLLBase.Get_VipTypeMany(" shopid=" + ShopParameter.ShopId, "VipTypeId", 0);
            VipTypeEntity _VipTypeEntity = new VipTypeEntity();
            _VipTypeEntity.VipTypeId = 0;
            _VipTypeEntity.VipTypeName = "--请选择--";
            _VipTypeList.Insert(0, _VipTypeEntity);
            return _VipTypeList;
        }
    }
}
