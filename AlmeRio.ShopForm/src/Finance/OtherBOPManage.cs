/*
 * Totals Finance amounts for condition strings supplied by the caller. GetOtherBOPTotal returns
 * the raw single-row SUM table. GetOtherBOPDetailTotal runs five separate SUM queries, one per
 * category condition, and packs the net result and its parts into a one-column table read by
 * position. Each condition is appended straight after "where", so it must start with a space.
 */
using System;
using System.Linq;
using System.Data;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.Finance
{
    /// <summary>
    /// 其他收益管理（收益统计信息）
    /// </summary>
    public class OtherBOPManage
    {

        /// <summary>
        /// 根据条件查找 其他收益统计信息
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public DataTable GetOtherBOPTotal(string where)
        {
            string strsql = "select Sum(Total) as TotalMoney from Finance where" + where;

            // The table holds one TotalMoney cell. That cell is DBNull when no rows match, because
            // SQL SUM over no rows yields NULL, so the caller has to handle it.
            return AccessHelper.ExecuteDataSet(strsql).Tables[0];
        }

        /// <summary>
        /// 根据条件 查找其他收益明细信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetOtherBOPDetailTotal(string managewhere, string businesswhere, string financewhere, string otherOutwhere, string otherInwhere)
        {
            decimal managetotal = 0;
            decimal businesstotal = 0;
            decimal financetotal = 0;
            decimal otherOuttotal = 0;
            decimal otherIntotal = 0;

            string
                manageSql = "select Sum(Total) from Finance where" + managewhere,
                businessSql = "select Sum(Total) from Finance where" + businesswhere,
                financeSql = "select Sum(Total) from Finance where" + financewhere,
                otherOutSql = "select Sum(Total) from Finance where" + otherOutwhere,
                otherInSql = "select Sum(Total) from Finance where" + otherInwhere;

            // All five queries run before any result is read. Each returns one row whose single
            // column is the SUM for its condition.
            DataTable dtmanage = AccessHelper.ExecuteDataSet(manageSql).Tables[0];
            DataTable dtbusiness = AccessHelper.ExecuteDataSet(businessSql).Tables[0];
            DataTable dtfinance = AccessHelper.ExecuteDataSet(financeSql).Tables[0];
            DataTable dtotherOut = AccessHelper.ExecuteDataSet(otherOutSql).Tables[0];
            DataTable dtotherIn = AccessHelper.ExecuteDataSet(otherInSql).Tables[0];

            if (dtmanage != null && dtmanage.Rows.Count > 0)
            {
                // A NULL sum from a condition that matched nothing becomes 0, so the arithmetic
                // below never sees DBNull. The same guard repeats for each of the five totals.
                managetotal = Convert.ToDecimal(dtmanage.Rows[0][0] == DBNull.Value ? 0 : dtmanage.Rows[0][0]);
            }
            else
            {
                managetotal = 0;
            }

            if (dtbusiness != null && dtbusiness.Rows.Count > 0)
            {
                businesstotal = Convert.ToDecimal(dtbusiness.Rows[0][0] == DBNull.Value ? 0 : dtbusiness.Rows[0][0]);
            }
            else
            {
                businesstotal = 0;
            }

            if (dtfinance != null && dtfinance.Rows.Count > 0)
            {
                financetotal = Convert.ToDecimal(dtfinance.Rows[0][0] == DBNull.Value ? 0 : dtfinance.Rows[0][0]);
            }
            else
            {
                financetotal = 0;
            }

            if (dtotherOut != null && dtotherOut.Rows.Count > 0)
            {
                otherOuttotal = Convert.ToDecimal(dtotherOut.Rows[0][0] == DBNull.Value ? 0 : dtotherOut.Rows[0][0]);
            }
            else
            {
                otherOuttotal = 0;
            }

            if (dtotherIn != null && dtotherIn.Rows.Count > 0)
            {
                otherIntotal = Convert.ToDecimal(dtotherIn.Rows[0][0] == DBNull.Value ? 0 : dtotherIn.Rows[0][0]);
            }
            else
            {
                otherIntotal = 0;
            }

            DataTable dtOtherBOPDetailTotal = new DataTable();
            dtOtherBOPDetailTotal.Columns.Add("Total");

            DataRow dr3 = dtOtherBOPDetailTotal.NewRow();
            // Row 0 is the net figure: the other-in total minus the manage, business, finance and
            // other-out totals. Example: in 1000, manage 200, business 100, finance 50 and out 30
            // give 1000 - 380 = 620.
            dr3["Total"] = otherIntotal - managetotal - businesstotal - financetotal - otherOuttotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr3, 0);

            DataRow dr = dtOtherBOPDetailTotal.NewRow();
            // Rows 1 to 5 hold the individual totals in the order manage, business, finance,
            // other-out, other-in, and callers read them by position. The untyped column stores
            // them as strings.
            dr["Total"] = managetotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr, 1);

            DataRow dr0 = dtOtherBOPDetailTotal.NewRow();
            dr0["Total"] = businesstotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr0, 2);

            DataRow dr1 = dtOtherBOPDetailTotal.NewRow();
            dr1["Total"] = financetotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr1, 3);

            DataRow dr2 = dtOtherBOPDetailTotal.NewRow();
            dr2["Total"] = otherOuttotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr2, 4);

            DataRow dr4 = dtOtherBOPDetailTotal.NewRow();
            dr4["Total"] = otherIntotal;
            dtOtherBOPDetailTotal.Rows.InsertAt(dr4, 5);

            return dtOtherBOPDetailTotal;

        }
    }
}
