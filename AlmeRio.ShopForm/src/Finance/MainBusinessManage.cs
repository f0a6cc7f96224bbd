/*
 * Computes turnover figures from Finance rows picked by a condition string the caller supplies.
 * GetMainBusinessTotal nets each row's Total by its State into one decimal.
 * GetMainBusinessDetailTotal instead follows each row's CusConId to its consumption or sales
 * record and splits the amounts into service, product and meal sums. Both methods query through
 * AccessHelper and append the condition straight after "where", so the caller's string must begin
 * with a space. The methods share no state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.Finance
{
    /// <summary>
    /// 营业主要业务统计
    /// </summary>
    public class MainBusinessManage
    {
        /// <summary>
        /// 根据条件查询营业额
        /// </summary>
        /// <returns></returns>
        public decimal GetMainBusinessTotal(string where)
        {
            // Stays 0 when the query returns no rows, so an empty selection yields zero rather
            // than an error.
            decimal mainBusinessTotal = 0;//营业主要业务总金额

            DataTable dtMainBusiness = AccessHelper.ExecuteDataSet("select Total, State  from Finance where" + where).Tables[0];

            if (dtMainBusiness != null && dtMainBusiness.Rows.Count > 0)
            {
                decimal
                    mainBusinessMoney = 0;//营业主要业务中间变量金额

                int
                    mainBusinessState = 0;//营业主要业务装改变量

                foreach (DataRow dr in dtMainBusiness.Rows)//营业额
                {
                    // A null Total counts as 0, and a null State becomes -1, which the switch
                    // below ignores.
                    mainBusinessMoney = Convert.ToDecimal(dr["Total"] == DBNull.Value ? 0 : dr["Total"]);
                    mainBusinessState = Convert.ToInt32(dr["State"] == DBNull.Value ? -1 : dr["State"]);

                    // State 0 adds the amount, State 1 subtracts it, and every other value is
                    // skipped. Example: rows (100, State 0), (30, State 1) and (50, State null)
                    // give 100 - 30 = 70.
                    switch (mainBusinessState)
                    {
                        case 0:
                            mainBusinessTotal += mainBusinessMoney;
                            break;
                        case 1:
                            mainBusinessTotal -= mainBusinessMoney;
                            break;
                        default:
                            break;
                    }

                }
            }

            return mainBusinessTotal;
        }

        /// <summary>
        /// 根据条件查询详细术额
        /// </summary>
        /// <returns></returns>
        public DataTable GetMainBusinessDetailTotal(string where)
        {
            // Only CusConId, FinanceType and State are read; the row's own Total is not used,
            // because every amount comes from the linked records.
            DataTable dtMainBusiness = AccessHelper.ExecuteDataSet("select CusConId,FinanceType,State from Finance where" + where).Tables[0];

            if (dtMainBusiness != null && dtMainBusiness.Rows.Count > 0)
            {
                decimal
                    serveTotal = 0,//其中服务项目
                    productTotal = 0,//其中产品
                    mealTotal = 0;//其中餐饮


                int
                    cusconId = 0,//消费记录ID
                    finance_Type = -1;//财务类型【0：消费；5：销售开单】

                foreach (DataRow dr in dtMainBusiness.Rows)//营业额
                {
                    try
                    {
                        // A null or non-positive CusConId skips the row, since there is no linked
                        // record to follow.
                        cusconId = Convert.ToInt32(dr["CusConId"] == DBNull.Value ? 0 : dr["CusConId"]);
                        finance_Type = Convert.ToInt32(dr["FinanceType"] == DBNull.Value ? -1 : dr["FinanceType"]);

                        if (cusconId > 0)
                        {
                            if (finance_Type == 0)
                            {
                                AlmeRio.Entity.CusConsumptionEntity cusConsumption = CusConsumptionBLLBase.Get_CusConsumptionEntity(cusconId);
                                if (cusConsumption == null) { continue; }
                                // Only consumption records whose code starts with "LTD" count. A
                                // code shorter than three characters makes Substring throw, and
                                // the catch below then skips that row.
                                if (string.IsNullOrEmpty(cusConsumption.CusConCode) || cusConsumption.CusConCode.Substring(0, 3) != "LTD")
                                {
                                    continue;
                                }

                                //明细条件
                                string detilWhere = " CusConsumptionId = " + cusconId;

                                //消费项目
                                IList<ConDetilsEntity> conDetilItemList = ConDetilsBLLBase.Get_ConDetilsMany(detilWhere, "ConDetilsId", -1);
                                //消费项目 服务
                                IList<ConDetilsServEntity> conDetilServList = ConDetilsServBLLBase.Get_ConDetilsServMany(detilWhere, "ConDetilsId", -1);
                                //消费项目 餐饮
                                IList<ConDetilsMealEntity> conDetilMealList = ConDetilsMealBLLBase.Get_ConDetilsMealMany(detilWhere, "ConDetilsId", -1);

                                // ConDetilsTal is summed per list into its own bucket: plain
                                // details go to product, service details to service, and meal
                                // details to meal.
                                productTotal += conDetilItemList.Sum(conDetil => conDetil.ConDetilsTal);
                                serveTotal += conDetilServList.Sum(conDetilServ => conDetilServ.ConDetilsTal);
                                mealTotal += conDetilMealList.Sum(conDetilMeal => conDetilMeal.ConDetilsTal);
                            }
                            else if (finance_Type == 5)
                            {
                                ProdSalesEntity prodSalesEntity = ProdSalesBLLBase.Get_ProdSalesEntity(cusconId);
                                if (prodSalesEntity == null) { continue; }
                                // A sales record counts only when its code starts with "S", and
                                // its whole SalesPrice goes to the product total.
                                if (string.IsNullOrEmpty(prodSalesEntity.SalesCode) || prodSalesEntity.SalesCode.Substring(0, 1) != "S")
                                {
                                    continue;
                                }

                                productTotal += prodSalesEntity.SalesPrice;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                    catch (Exception)
                    {
                        // Any failed lookup or conversion drops just that row, so one bad record
                        // does not stop the loop.
                        continue;
                    }

                }

                // The single "Total" column is added without a type, so DataTable makes it a
                // string column and readers get the decimals as text. The rows are fixed at index
                // 0 service, 1 product and 2 meal. All three rows appear, holding zeros, even when
                // every source row was skipped.
                DataTable dtMainBusinessDetailTotal = new DataTable();
                dtMainBusinessDetailTotal.Columns.Add("Total");

                DataRow drInServeFree = dtMainBusinessDetailTotal.NewRow();
                drInServeFree["Total"] = serveTotal;//（明细中的 服务）
                dtMainBusinessDetailTotal.Rows.InsertAt(drInServeFree, 0);

                DataRow drInnoCodeFree = dtMainBusinessDetailTotal.NewRow();
                drInnoCodeFree["Total"] = productTotal;//（明细中的 产品）
                dtMainBusinessDetailTotal.Rows.InsertAt(drInnoCodeFree, 1);

                DataRow drInnoPayFree = dtMainBusinessDetailTotal.NewRow();
                drInnoPayFree["Total"] = mealTotal;//（明细中的 餐饮）
                dtMainBusinessDetailTotal.Rows.InsertAt(drInnoPayFree, 2);

                return dtMainBusinessDetailTotal;
            }
            else
            {
                // Null, not an empty table, means the condition matched no Finance rows, so
                // callers must check for it before reading rows.
                return null;
            }
        }
    }
}
