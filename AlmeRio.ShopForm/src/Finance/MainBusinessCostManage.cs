/*
 * Computes cost totals from Finance rows chosen by SQL conditions that the caller supplies.
 * GetMainBusinessCostTotal reads CusConId values and, for each linked consumption record whose
 * code starts with "LTD", sums product InPrice times quantity over its detail lines and its meal
 * items, then adds the Total column of a second query. GetMainBusinessCostDetailTotal does the
 * same for FinanceType 0 rows and also costs FinanceType 5 rows through sales detail lines whose
 * codes start with "S". It returns a one-column, four-row table: grand total, product cost, the
 * second query's sum and the third query's sum. Both methods look up each product separately
 * through the business layer, so every qualifying record causes several data-access calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.Finance
{
    public class MainBusinessCostManage
    {
        /// <summary>
        /// 获取主营业务总成本
        /// </summary>
        /// <returns></returns>
        public decimal GetMainBusinessCostTotal(string costwhere, string employeewhere)
        {
            // costwhere and employeewhere are inserted verbatim after "where", so each must be a
            // complete SQL condition.
            DataTable tableCost = AccessHelper.ExecuteDataSet("select CusConId from Finance where " + costwhere).Tables[0];
            DataTable tableEmployee = AccessHelper.ExecuteDataSet("select Total from Finance where " + employeewhere).Tables[0];

            decimal result = 0;

            if (tableCost != null && tableCost.Rows.Count > 0)
            {
                //计算消费单商品和套餐的成本总和
                foreach (DataRow row in tableCost.Rows)
                {
                    // A DBNull or 0 CusConId is treated as no linked consumption record, and the
                    // row is skipped.
                    int cusConId = Convert.ToInt32(row["CusConId"] == DBNull.Value ? 0 : row["CusConId"]);

                    if (cusConId > 0)
                    {
                        // An exception for one record is swallowed and the loop moves on; since
                        // each sum is added separately, a failure in the meal sum leaves the
                        // already-added product sum in result.
                        try
                        {
                            //获取消费单信息
                            CusConsumptionEntity cusCon = CusConsumptionBLLBase.Get_CusConsumptionEntity(cusConId);

                            // Product cost is InPrice times ConDetilsNum for lines with ProductId
                            // > 0 and a product that is found; meal cost expands each meal into
                            // its MealItemInfo rows and adds InPrice times ItemNum. For example, 2
                            // units at 15 plus a meal holding one item at 10 gives 40.
                            if (cusCon != null)
                            {
                                // Only codes starting with "LTD" are costed; a code shorter than
                                // three characters makes Substring throw, and the catch below
                                // absorbs it.
                                if (string.IsNullOrEmpty(cusCon.CusConCode) || cusCon.CusConCode.Substring(0, 3) != "LTD")
                                {
                                    continue;
                                }

                                //获取消费单商品信息
                                IList<ConDetilsEntity> conDetilsList = ConDetilsBLLBase.Get_ConDetilsMany(" CusConsumptionId = " + cusConId, "CusConsumptionId", -1);
                                
                                //获取消费单套餐信息
                                IList<ConDetilsMealEntity> conDetilsMealList = ConDetilsMealBLLBase.Get_ConDetilsMealMany(" CusConsumptionId = " + cusConId, "CusConsumptionId", -1);
                                
                                //获取消费单商品成本
                                result += conDetilsList.Where(entity => entity.ProductId > 0).Select(entity => new { entity.ConDetilsNum, product = ShopProductBLLBase.Get_ShopProductEntity(entity.ProductId) }).Where(a => a.product != null).Sum(a => a.product.InPrice * a.ConDetilsNum);

                                //获取消费单套餐成本
                                result += conDetilsMealList.SelectMany(entity => MealItemInfoBLLBase.Get_MealItemInfoMany(" MealId = " + entity.MealId, "MealItemId", -1)).Where(mealItemInfo => mealItemInfo.ProdId > 0).Select(mealItemInfo => new { mealItemInfo.ItemNum, shopProduct = ShopProductBLLBase.Get_ShopProductEntity(mealItemInfo.ProdId) }).Where(a => a.shopProduct != null).Sum(a => a.shopProduct.InPrice * a.ItemNum);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }

            //计算促销单工本的和
            result += tableEmployee.Rows.Cast<DataRow>().Select(row => Convert.ToDecimal(row[0] == DBNull.Value ? 0 : row[0])).Sum();

            // Consumption cost plus the employee query's Total sum, with DBNull treated as 0, e.g.
            // 40 + 50 = 90.
            return result;
        }

        /// <summary>
        /// 获取主营业务总成本详细(消费单、促销单、服务单)
        /// </summary>
        /// <returns></returns>
        public DataTable GetMainBusinessCostDetailTotal(string productwhere, string employeewhere, string otherwhere)
        {
            // All three conditions are inserted verbatim after "where" and must be complete SQL
            // conditions.
            DataTable tableProduct = AccessHelper.ExecuteDataSet("select CusConId,FinanceType,State from Finance where " + productwhere).Tables[0];
            DataTable tableEmployee = AccessHelper.ExecuteDataSet("select Total from Finance where " + employeewhere).Tables[0];
            DataTable tableOther = AccessHelper.ExecuteDataSet("select Total from Finance where " + otherwhere).Tables[0];

            //消费单总成本
            decimal totalP = 0;
            //促销员工本总费用
            decimal totalE = 0;
            //其它总费用
            decimal totalO = 0;

            if (tableProduct != null && tableProduct.Rows.Count > 0)
            {
                //计算消费单商品和套餐的成本总和
                foreach (DataRow row in tableProduct.Rows)
                {
                    try
                    {
                        // DBNull FinanceType defaults to -1, so such rows match neither branch
                        // below and add nothing.
                        int cusConId = Convert.ToInt32(row["CusConId"] == DBNull.Value ? 0 : row["CusConId"]);
                        int financeType = Convert.ToInt32(row["FinanceType"] == DBNull.Value ? -1 : row["FinanceType"]);
                        //消费消费单
                        if (cusConId > 0)
                        {
                            //消费单
                            if (financeType == 0)
                            {
                                //获取消费单信息
                                CusConsumptionEntity cusCon = CusConsumptionBLLBase.Get_CusConsumptionEntity(cusConId);

                                // Compared with GetMainBusinessCostTotal, this skips product lines
                                // with zero quantity or an InPrice that is not positive, meals
                                // with MealId 0, and meal items with ItemNum 0 or less.
                                if (cusCon != null)
                                {
                                    // Records without an "LTD" code are skipped, and the continue
                                    // moves straight to the next Finance row.
                                    if (string.IsNullOrEmpty(cusCon.CusConCode) || cusCon.CusConCode.Substring(0, 3) != "LTD")
                                    {
                                        continue;
                                    }

                                    //获取消费单商品信息
                                    IList<ConDetilsEntity> conDetilsList = ConDetilsBLLBase.Get_ConDetilsMany(" CusConsumptionId = " + cusConId, "CusConsumptionId", -1);

                                    //获取消费单套餐信息
                                    IList<ConDetilsMealEntity> conDetilsMealList = ConDetilsMealBLLBase.Get_ConDetilsMealMany(" CusConsumptionId = " + cusConId, "CusConsumptionId", -1);

                                    //获取消费单商品成本
                                    totalP += conDetilsList.Where(entity => entity.ProductId > 0 && entity.ConDetilsNum != 0).Select(entity => new { entity, shopProduct = ShopProductBLLBase.Get_ShopProductEntity(entity.ProductId) }).Where(a => a.shopProduct != null && a.shopProduct.InPrice > 0).Select(a => a.shopProduct.InPrice * a.entity.ConDetilsNum).Sum();

                                    //获取消费单套餐成本
                                    totalP += conDetilsMealList.Where(conDetilsMeal => conDetilsMeal.MealId > 0).Select(conDetilsMeal => MealItemInfoBLLBase.Get_MealItemInfoMany(" MealId = " + conDetilsMeal.MealId, "MealItemId", -1)).Select(mealItemInfoList => mealItemInfoList.Where(mealItemInfo => mealItemInfo.ProdId > 0 && mealItemInfo.ItemNum > 0).Select(mealItemInfo => new { mealItemInfo, shopProduct = ShopProductBLLBase.Get_ShopProductEntity(mealItemInfo.ProdId) }).Where(a => a.shopProduct != null).Select(a => a.shopProduct.InPrice * a.mealItemInfo.ItemNum).Sum()).Sum();
                                }
                            }//促销单
                            else if (financeType == 5)
                            {
                                //获取促销单信息
                                ProdSalesEntity prodSales = ProdSalesBLLBase.Get_ProdSalesEntity(cusConId);

                                // The sales record must exist and its SalesCode must start with
                                // "S"; for qualifying lines, InPrice times ProductnUM is added to
                                // totalP.
                                if (prodSales == null || string.IsNullOrEmpty(prodSales.SalesCode) || prodSales.SalesCode.Substring(0, 1) != "S")
                                {
                                    continue;
                                }

                                //获取促销单商品信息
                                IList<ProdSalesDetilsEntity> prodSalesDetilsList = ProdSalesDetilsBLLBase.Get_ProdSalesDetilsMany(" SalesId= " + cusConId, "SalesDetilsId", -1);

                                //获取促销单商品成本
                                totalP += prodSalesDetilsList.Where(entity => entity.ProductId > 0 && entity.ProductnUM != 0).Select(entity => new { entity, shopProduct = ShopProductBLLBase.Get_ShopProductEntity(entity.ProductId) }).Where(a => a.shopProduct != null && a.shopProduct.InPrice > 0).Select(a => a.shopProduct.InPrice * a.entity.ProductnUM).Sum();
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An exception skips only the current row, and any amount already added to
                        // totalP for it stays.
                        continue;
                    }
                }
            }

            // DBNull Total values count as 0, and an empty or null table leaves totalE at 0.
            if (tableEmployee != null && tableEmployee.Rows.Count > 0)
            {
                //计算促销单工本的和
                totalE += tableEmployee.Rows.Cast<DataRow>().Select(row => Convert.ToDecimal(row["Total"] == DBNull.Value ? 0 : row["Total"])).Sum();
            }

            // This sum is computed the same way as totalE, over the third query's rows.
            if (tableOther != null && tableOther.Rows.Count > 0)
            {
                //计算其它费用的和
                totalO += tableOther.Rows.Cast<DataRow>().Select(row => Convert.ToDecimal(row["Total"] == DBNull.Value ? 0 : row["Total"])).Sum();
            }

            // The column is added without a type, so DataTable makes it a string column, and
            // callers must read the four rows by position.
            DataTable result = new DataTable();

            result.Columns.Add("Total");

            DataRow rowTotal = result.NewRow();
            // First row is the grand total, e.g. totalP 120, totalE 30 and totalO 10 give 160.
            rowTotal["Total"] = totalP + totalE + totalO;
            result.Rows.Add(rowTotal);

            DataRow rowP = result.NewRow();
            rowP["Total"] = totalP;
            result.Rows.Add(rowP);

            DataRow rowE = result.NewRow();
            rowE["Total"] = totalE;
            result.Rows.Add(rowE);

            DataRow rowO = result.NewRow();
            rowO["Total"] = totalO;
            result.Rows.Add(rowO);

            return result;
        }
    }
}
