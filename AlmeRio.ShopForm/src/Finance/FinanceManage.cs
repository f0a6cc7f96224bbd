/*
 * Builds a paged, filtered listing of Finance records and turns it into a table ready for display.
 * GetFinances builds an SQL condition in the Where property from its search arguments. It passes
 * that condition, a fixed ID-descending order and a page size of 20 to
 * FinanceBLLBase.Get_FinancePage. Separately, it computes the total out value as the sum of Total
 * over all State 1 rows minus all State 0 rows. The page's entities are converted to a DataTable
 * and copied into a clone whose code columns are retyped to strings, and each row's numeric codes
 * are then replaced by employee names, dictionary names or fixed labels. The public PageId and
 * PageCount properties are neither read nor written by GetFinances.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;

using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.Finance
{
    public class FinanceManage
    {
        /// <summary>
        /// Backing field for Where; a null or empty value makes the getter fall back to a condition
        /// that matches every row.
        /// </summary>
        private string _where;
        /// <summary>
        /// 查询条件
        /// </summary>
        private string Where
        {
            get
            {
                // Falling back to " 1 = 1 " lets every appended clause start with " AND " and
                // still form valid SQL, e.g. after Where = "" the statement Where += " AND State =
                // 0" stores " 1 = 1  AND State = 0".
                if (!string.IsNullOrEmpty(this._where))
                    return this._where;
                else
                    return " 1 = 1 ";
            }
            set
            {
                this._where = value;
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        private string Order { get; set; }
        /// <summary>
        /// 当前页码
        /// </summary>
        public int PageId { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 获得收银信息
        /// </summary>
        /// <param name="state">收付款</param>
        /// <param name="typeP">已付收款类型（所有）</param>
        /// <param name="typeR">应付付款类型（所有）</param>
        /// <param name="recipient">收款人</param>
        /// <param name="bTime">开始时间</param>
        /// <param name="eTime">结束时间</param>
        /// <param name="cheque">支票号</param>
        /// <param name="invoice">发票号</param>
        /// <returns></returns>
        public System.Data.DataTable GetFinances(int state,
                                                 int typeP,
                                                 int typeR,
                                                 string recipient,
                                                 DateTime bTime,
                                                 DateTime eTime,
                                                 string cheque,
                                                 string invoice,
                                                 int pageId,
                                                 out int pageCount,
                                                 out int rowCount,
                                                 out decimal total)
        {
            //初始化合计费用
            total = 0;

            // Resetting to empty clears any condition left from an earlier call, so the first +=
            // below starts from the " 1 = 1 " fallback.
            Where = "";

            /** 根据搜索条件构造出sql语句的Where部分 **/
            if (state > -1)
            {
                // With a specific state, only the type argument belonging to that state is used:
                // typeP for state 0 and typeR for any other state, where -1 means no type filter.
                Where += " AND State = " + state;

                if (state == 0)
                {
                    if (typeP != -1)
                    {
                        Where += " AND Type = " + typeP;
                    }
                }
                else
                {
                    if (typeR != -1)
                    {
                        Where += " AND Type = " + typeR;
                    }
                }
            }
            else
            {
                // A negative state includes both states, so the two type arguments are combined
                // per state; when they are equal, a single Type clause covers both states.
                if (typeP == typeR)
                {
                    // When typeP and typeR are both -1, no state or type clause is added at all.
                    if (typeP != -1)
                    {
                        Where += " AND Type = " + typeP;
                    }
                }
                else
                {
                    if (typeP != -1 && typeR != -1)
                    {
                        // Example: typeP = 2 and typeR = 3 give " AND ((State = 0 AND Type = 2) or
                        // (State = 1 AND Type = 3))".
                        Where += " AND ((State = 0 AND Type = " + typeP + ") or (State = 1 AND Type = " + typeR + "))";
                    }
                    else if (typeP == -1 && typeR != -1)
                    {
                        // Only typeR is set, so State 0 rows are kept with any type while State 1
                        // rows must match typeR.
                        Where += " AND ((State = 0) or (State = 1 AND Type = " + typeR + "))";
                    }
                    else if (typeP != -1 && typeR == -1)
                    {
                        // Only typeP is set, so State 0 rows must match typeP while State 1 rows
                        // are kept with any type.
                        Where += " AND ((State = 0 AND Type = " + typeP + ") or (State = 1))";
                    }
                }
            }

            if (!string.IsNullOrEmpty(recipient))
            {
                // Single quotes are doubled so the value stays inside the SQL string literal, and
                // the % on both sides makes this a substring match; the cheque and invoice filters
                // below work the same way.
                Where += " AND Recipient like '%" + recipient.Replace("'", "''") + "%'";
            }

            if (!string.IsNullOrEmpty(bTime.ToString(CultureInfo.InvariantCulture)))
            {
                // Dates are written as #-delimited literals, so the range runs from 0:0:0 on
                // bTime's date to 23:59:59 on eTime's date, covering both whole days.
                Where += " AND CreateDate >= #" + bTime.ToString("yyyy-MM-dd") + " 0:0:0#";
            }

            if (!string.IsNullOrEmpty(bTime.ToString(CultureInfo.InvariantCulture)))
            {
                Where += " AND CreateDate <= #" + eTime.ToString("yyyy-MM-dd") + " 23:59:59#";
            }

            if (!string.IsNullOrEmpty(cheque))
            {
                Where += " AND ChequeNumber like '%" + cheque.Replace("'", "''") + "%'";
            }

            if (!string.IsNullOrEmpty(invoice))
            {
                Where += " AND InvoiceNumber like '%" + invoice.Replace("'", "''") + "%'";
            }

            // Newest records first, assuming higher IDs are newer.
            Order = " ID DESC";

            //获得查询到的收付款数据
            IList<FinanceEntity> financeEntity = FinanceBLLBase.Get_FinancePage(Where, Order, pageId, 20, out pageCount, out rowCount);
            //获得总付款金额
            DataTable totalP = AccessHelper.ExecuteDataSet("select Sum(Total) as pTotal from Finance where State = 0").Tables[0];
            //获得总收款金额
            DataTable totalR = AccessHelper.ExecuteDataSet("select Sum(Total) as pTotal from Finance where State = 1").Tables[0];
            // An empty page returns null with total left at 0, although pageCount and rowCount
            // have already been set by the page query.
            if (financeEntity.Count > 0)
            {
                if (totalP != null && totalR != null)
                {
                    // Receipts minus payments over every Finance row, regardless of the search
                    // filters; a DBNull sum (no rows in that state) counts as 0, e.g. State 1 sum
                    // 500 and State 0 sum 120 give 380.
                    total = Convert.ToDecimal(totalR.Rows[0][0] == DBNull.Value ? 0 : totalR.Rows[0][0]) - Convert.ToDecimal(totalP.Rows[0][0] == DBNull.Value ? 0 : totalP.Rows[0][0]);
                }
                
                DataTable dt = ObjToDataTable<FinanceEntity>.ToDataTable(financeEntity);
                // Clone copies only the schema, and the code columns are retyped before any row is
                // added because ADO.NET allows changing a column's DataType only while the table
                // holds no data.
                DataTable dtNew = dt.Clone();
                
                dtNew.Columns["Type"].DataType = typeof(String);
                dtNew.Columns["Kind"].DataType = typeof(String);
                dtNew.Columns["FinanceType"].DataType = typeof(String);
                dtNew.Columns["Use"].DataType = typeof(String);
                dtNew.Columns["FillId"].DataType = typeof(String);

                foreach (DataRow row in dt.Rows)
                {
                    DataRow rowNew = dtNew.NewRow();
                    //先赋值
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // Copies by column index, relying on the clone keeping the source column
                        // order; numeric codes are stored as text in the retyped columns.
                        rowNew[i] = row[i];
                    }
                    //后追加
                    dtNew.Rows.Add(rowNew);
                }

                foreach (DataRow row in dtNew.Rows)
                {
                    // Type codes 0 and 1 become fixed labels, and any other value keeps its
                    // numeric text.
                    int type = int.Parse(row["Type"].ToString());
                    switch (type)
                    {
                        case 0:
                            row["Type"] = "已付";
                            break;
                        case 1:
                            row["Type"] = "应付";
                            break;
                    }

                    // A DBNull in any of these code columns is read as 0, which the checks below
                    // treat as not set.
                    int useId = Convert.ToInt32(row["Use"] == DBNull.Value ? 0 : row["Use"]);
                    int kindId = Convert.ToInt32(row["Kind"] == DBNull.Value ? 0 : row["Kind"]);
                    int financeTypeId = Convert.ToInt32(row["FinanceType"] == DBNull.Value ? 0 : row["FinanceType"]);
                    int fillId = Convert.ToInt32(row["FillId"] == DBNull.Value ? 0 : row["FillId"]);
                    // FillId becomes the employee's name, or an empty string when the ID is 0 or
                    // no employee is found.
                    if (fillId > 0)
                    {
                        ShopEmployeeEntity shopEmployee = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(fillId);
                        if (shopEmployee != null)
                        {
                            row["FillId"] = shopEmployee.ShopEmpName;
                        }
                        else
                        {
                            row["FillId"] = "";
                        }
                    }
                    else
                    {
                        row["FillId"] = "";
                    }

                    // Use becomes the dictionary entry's name, or an empty string when the ID is
                    // 0; if no entry is found, the numeric text stays.
                    if (useId > 0)
                    {
                        DictionaryEntity dict = Dictionary_BLLSub.Get_DictionaryById(useId);
                        if (dict != null)
                        {
                            row["Use"] = dict.DicName;
                        }
                    }
                    else
                    {
                        row["Use"] = "";
                    }

                    // Kind codes 1 to 4 map to fixed labels, and other values keep their current
                    // cell content.
                    switch (kindId)
                    {
                        case 1:
                            row["Kind"] = "主营业务收入";
                            break;
                        case 2:
                            row["Kind"] = "主营业务成本";
                            break;
                        case 3:
                            row["Kind"] = "费用";
                            break;
                        case 4:
                            row["Kind"] = "其它";
                            break;
                    }

                    // FinanceType codes 0 to 6 map to fixed labels, and other values keep their
                    // current cell content.
                    switch (financeTypeId)
                    {
                        case 0:
                            row["FinanceType"] = "消费单";
                            break;
                        case 1:
                            row["FinanceType"] = "消费冲销";
                            break;
                        case 2:
                            row["FinanceType"] = "会员充值";
                            break;
                        case 3:
                            row["FinanceType"] = "会员冲销";
                            break;
                        case 4:
                            row["FinanceType"] = "入库单";
                            break;
                        case 5:
                            row["FinanceType"] = "出库单";
                            break;                        
                        case 6:
                            row["FinanceType"] = "其它";
                            break;
                    }

                    // Total is rewritten as N2 text, with group separators and two decimals in the
                    // current culture, e.g. 1234.5 gives "1,234.50" under a comma-grouping
                    // culture; an empty cell becomes "0.00".
                    row["Total"] = string.Format("{0:N2}", Convert.ToDecimal(string.IsNullOrEmpty(row["Total"].ToString()) ? "0.00" : row["Total"]));
                }
                return dtNew;
            }
            else
            {
                return null;
            }
        }
    }
}
