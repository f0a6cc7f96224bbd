/*
 * Builds a profit summary for a period from four Finance queries, each filtered by its own
 * caller-supplied condition appended right after "where". Revenue nets row totals by State, the
 * same way GetMainBusinessTotal in MainBusinessManage does. Cost follows each row's CusConId to
 * its consumption or sales record and prices the goods used at each product's InPrice. When a row
 * is not linked that way, its own Total counts as cost instead. The other-income and other-expense
 * figures are plain SUMs, and everything is combined into one positional table whose first row is
 * the profit.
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
    /// 利润统计管理
    /// </summary>
    public class ProfitFinanceManage
    {
        #region【计算方法模型】

        /// <summary>
        /// 获取指定时间段 的利润统计信息
        /// </summary>
        /// <param name="mainBusinesswhere">主要业务where条件（收入）</param>
        /// <param name="mainBusinessCostwhere">主要业务where条件（成本）</param>
        /// <param name="otherBwhere">其他收入where条件</param>
        /// <param name="otherPwhere">其他支出where条件</param>
        /// <returns></returns>
        public DataTable GetProfitFinanceDetailTotal(string mainBusinesswhere, string mainBusinessCostwhere, string otherBwhere, string otherPwhere)
        {
            decimal
                mainBusinessTotal = 0,//营业主要业务总金额

                mainBusinessCostTotal = 0,//营业主要业务成本总金额

                otherBTotal = 0,//其他收入总金额

                otherPTotal = 0;//其他支出总金额

            string
                mainBusinesssql = "select Total, State  from Finance where" + mainBusinesswhere,//营业主要业务收入统计 sql

                mainBusinessCostsql = "select CusConId,Total, FinanceType from Finance where" + mainBusinessCostwhere,//营业主要业务成本统计 sql

                otherBsql = "select Sum(Total) as TotalMoney from Finance where" + otherBwhere,//其他收入统计 sql

                otherPsql = "select Sum(Total) as TotalMoney from Finance where" + otherPwhere;//其他支出统计sql

            // The four queries are independent of one another. A result that is null or empty
            // leaves its total at 0.
            DataTable dtMainBusiness = AccessHelper.ExecuteDataSet(mainBusinesssql).Tables[0];//主要收入统计 datatable
            DataTable dtMainBusinessCost = AccessHelper.ExecuteDataSet(mainBusinessCostsql).Tables[0];//主要成本统计 datatable
            DataTable dtOtherb = AccessHelper.ExecuteDataSet(otherBsql).Tables[0];//主要其他收入 datatable
            DataTable dtOtherp = AccessHelper.ExecuteDataSet(otherPsql).Tables[0];//主要其他支出 datatable


            //主要业务收入统计
            if (dtMainBusiness != null && dtMainBusiness.Rows.Count > 0)
            {
                decimal
                    mainBusinessMoney = 0;//营业主要业务中间变量金额

                int
                    mainBusinessState = 0;//营业主要业务装改变量

                foreach (DataRow dr in dtMainBusiness.Rows)//遍历主要业务收入统计（收入）
                {
                    mainBusinessMoney = Convert.ToDecimal(dr["Total"] == DBNull.Value ? 0 : dr["Total"]);
                    mainBusinessState = Convert.ToInt32(dr["State"] == DBNull.Value ? -1 : dr["State"]);

                    // State 0 adds the amount and State 1 subtracts it. Anything else is ignored,
                    // including a null State, which was mapped to -1.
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

            //主要业务成本统计
            if (dtMainBusinessCost != null && dtMainBusinessCost.Rows.Count > 0)
            {
                int
                    cusconId = 0,//消费记录ID
                    finance_Type = 0;//财务类型【0：消费；5：销售开单】

                foreach (DataRow dr in dtMainBusinessCost.Rows)//遍历主要业务收入的统计（成本）
                {
                    // Unlike the lookups below, these two conversions sit outside the try, so the
                    // catch does not cover a value that cannot be converted here.
                    cusconId = Convert.ToInt32(dr["CusConId"] == DBNull.Value ? 0 : dr["CusConId"]);
                    finance_Type = Convert.ToInt32(dr["FinanceType"] == DBNull.Value ? -1 : dr["FinanceType"]);

                    try
                    {
                        if (cusconId > 0 && finance_Type == 0)//客户消费记录
                        {
                            //找出客户这次消费记录
                            CusConsumptionEntity cusConsumption = CusConsumptionBLLBase.Get_CusConsumptionEntity(cusconId);
                            // A consumption record adds cost only when it exists and its code
                            // starts with "LTD". Otherwise the row contributes nothing, because
                            // this inner check has no else and the fallback branch further down is
                            // never reached.
                            if (cusConsumption != null && !string.IsNullOrEmpty(cusConsumption.CusConCode) && cusConsumption.CusConCode.Substring(0, 3) == "LTD")
                            {
                                string detilWhere = " CusConsumptionId = " + cusconId;

                                //消费项目
                                IList<ConDetilsEntity> conDetilInfoList = ConDetilsBLLBase.Get_ConDetilsMany(detilWhere, "CusConsumptionId", -1);
                                //消费项目（餐饮）
                                IList<ConDetilsMealEntity> conDetilMealList = ConDetilsMealBLLBase.Get_ConDetilsMealMany(detilWhere, "CusConsumptionId", -1);


                                // Product cost sums InPrice × ConDetilsNum over details that have
                                // a product id and a non-zero quantity. Products that cannot be
                                // found, or have no positive InPrice, are skipped. Example: 3
                                // units at InPrice 12 plus 2 units at InPrice 5 add 46. A negative
                                // quantity passes the filter and lowers the cost.
                                mainBusinessCostTotal += conDetilInfoList
                                                    .Where(conDetilsInfo => conDetilsInfo.ProductId > 0 && conDetilsInfo.ConDetilsNum != 0)//属于产品的&&数量不为0 明细
                                                    .Select(conDetilsInfo => new
                                                    {
                                                        conDetilInfo = conDetilsInfo,
                                                        shopProduct = ShopProductBLLBase.Get_ShopProductEntity(conDetilsInfo.ProductId)//找出 明细产品
                                                    })
                                                    .Where(a => a.shopProduct != null && a.shopProduct.InPrice > 0)//明细产品进价不为空，及 大于零
                                                    .Sum(a => a.shopProduct.InPrice * a.conDetilInfo.ConDetilsNum);//统计明细总额

                                // Meal cost loads each meal's item list and sums InPrice × ItemNum
                                // over items that have a product id and a positive count. Each
                                // meal detail row adds its meal's item cost once. Unlike the
                                // product branch, items whose product has an InPrice of 0 or below
                                // are not filtered out.
                                mainBusinessCostTotal += conDetilMealList
                                                    .Where(conDetilsMeal => conDetilsMeal.MealId > 0)//属于餐饮的 明细
                                                    .Select(conDetilsMeal => MealItemInfoBLLBase.Get_MealItemInfoMany(" MealId = " + conDetilsMeal.MealId, "MealItemId", -1))//找出 套餐附属表
                                                    .Sum(mealItemInfoList => mealItemInfoList//统计 套餐
                                                            .Where(mealItemInfo => mealItemInfo.ProdId > 0 && mealItemInfo.ItemNum > 0)// ProdId != 0大于零 && ItemNum >0大于零
                                                            .Select(mealItemInfo => new
                                                            {
                                                                mealItemInfo = mealItemInfo,
                                                                shopProduct = ShopProductBLLBase.Get_ShopProductEntity(mealItemInfo.ProdId)//套餐中的产品
                                                            })
                                                            .Where(a => a.shopProduct != null)
                                                            .Sum(a => a.shopProduct.InPrice * a.mealItemInfo.ItemNum));//统计 套餐
                            }
                        }
                        else if (cusconId > 0 && finance_Type == 5)//销售开单消费记录
                        {
                            ProdSalesEntity prodSalesEntity = ProdSalesBLLBase.Get_ProdSalesEntity(cusconId);
                            // A sales record counts only if it is found and its code starts with
                            // "S". Any other record is skipped with no cost and no fallback to the
                            // row Total.
                            if (prodSalesEntity == null || string.IsNullOrEmpty(prodSalesEntity.SalesCode) || prodSalesEntity.SalesCode.Substring(0, 1) != "S")
                            { continue; }

                            // Sales details are fetched by a SalesId equal to the Finance row's
                            // CusConId. They are priced like consumption products, with ProductnUM
                            // as the quantity.
                            IList<ProdSalesDetilsEntity> conDetilInfoList = ProdSalesDetilsBLLBase.Get_ProdSalesDetilsMany(" SalesId= " + cusconId, "SalesDetilsId", -1);
                            mainBusinessCostTotal += conDetilInfoList
                                                    .Where(conDetilsInfo => conDetilsInfo.ProductId > 0 && conDetilsInfo.ProductnUM != 0)//属于产品的&&数量不为0 明细
                                                    .Select(conDetilsInfo => new
                                                    {
                                                        conDetilInfo = conDetilsInfo,
                                                        shopProduct = ShopProductBLLBase.Get_ShopProductEntity(conDetilsInfo.ProductId)//找出 明细产品
                                                    })
                                                    .Where(a => a.shopProduct != null && a.shopProduct.InPrice > 0)//明细产品进价不为空，及 大于零
                                                    .Sum(a => a.shopProduct.InPrice * a.conDetilInfo.ProductnUM);//统计明细总额

                        }
                        else
                        {
                            // A row with no positive CusConId, or with a FinanceType other than 0
                            // or 5, adds its own Total directly as cost. A null Total adds 0.
                            mainBusinessCostTotal += Convert.ToDecimal(dr["Total"] == DBNull.Value ? 0 : dr["Total"]);
                        }
                    }
                    catch (Exception)
                    {
                        // A failed lookup or conversion skips the rest of that row. Cost already
                        // added from the row stays in the total, such as the product part when a
                        // later meal lookup fails.
                        continue;
                    }
                }
            }

            //主要其他收入 统计
            if (dtOtherb == null || dtOtherb.Rows.Count <= 0)
            {
                otherBTotal = 0;
            }
            else
            {
                // A NULL SUM becomes 0, so a condition that matches nothing contributes nothing to
                // the profit.
                otherBTotal = Convert.ToDecimal(dtOtherb.Rows[0][0] == DBNull.Value ? 0 : dtOtherb.Rows[0][0]);
            }

            //主要其他支出 统计
            if (dtOtherp == null || dtOtherp.Rows.Count <= 0)
            {
                otherPTotal = 0;
            }
            else
            {
                otherPTotal = Convert.ToDecimal(dtOtherp.Rows[0][0] == DBNull.Value ? 0 : dtOtherp.Rows[0][0]);
            }


            DataTable dtProfitFinanceDetailTotal = new DataTable();
            dtProfitFinanceDetailTotal.Columns.Add("Total");

            DataRow drInCodeFree = dtProfitFinanceDetailTotal.NewRow();
            // Row 0 is the profit: revenue minus cost minus other expense plus other income.
            // Example: revenue 1000, cost 400, other income 50 and other expense 80 give 1000 -
            // 400 - 80 + 50 = 570.
            drInCodeFree["Total"] = mainBusinessTotal - mainBusinessCostTotal - otherPTotal + otherBTotal;
            dtProfitFinanceDetailTotal.Rows.InsertAt(drInCodeFree, 0);

            DataRow drInPayFree = dtProfitFinanceDetailTotal.NewRow();
            // Rows 1 to 4 hold revenue, cost, other income and other expense in that order, and
            // callers read them by position. The untyped column stores every value as a string.
            drInPayFree["Total"] = mainBusinessTotal;
            dtProfitFinanceDetailTotal.Rows.InsertAt(drInPayFree, 1);

            DataRow drCloAcc = dtProfitFinanceDetailTotal.NewRow();
            drCloAcc["Total"] = mainBusinessCostTotal;
            dtProfitFinanceDetailTotal.Rows.InsertAt(drCloAcc, 2);

            DataRow drCloAccFree = dtProfitFinanceDetailTotal.NewRow();
            drCloAccFree["Total"] = otherBTotal;
            dtProfitFinanceDetailTotal.Rows.InsertAt(drCloAccFree, 3);

            DataRow drCloReimFree = dtProfitFinanceDetailTotal.NewRow();
            drCloReimFree["Total"] = otherPTotal;
            dtProfitFinanceDetailTotal.Rows.InsertAt(drCloReimFree, 4);

            return dtProfitFinanceDetailTotal;
        }

        #endregion
    }
}
