/*
 * Builds an employee commission report for consumptions created between two times, optionally
 * narrowed to employees whose name contains a given text. GetEmployeeExtra loads the consumptions
 * in the range. For each one with a car and a customer name, it reads the part lines and service
 * lines and splits each line's star-separated employee ids. It emits one row per listed employee,
 * with the line's percentage shared evenly among them. The private Where property is shared
 * scratch state: it is cleared and rebuilt for the consumption query, then cleared again so the
 * service query sees only its always-true default.
 */
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace AlmeRio.ShopForm.Query
{
    /// <summary>
    /// 员工提成报表搜索条件
    /// </summary>
    public class EmployeeExtraReportManageQuery
    {
        /// <summary>
        /// Where属性
        /// </summary>
        private string _where;

        /// <summary>
        /// 获取或设置Where属性
        /// </summary>
        private string Where
        {
            // An empty or null field reads as an always-true condition, so callers can clear Where
            // and then append " AND ..." clauses; e.g. after Where = "", Where += " AND x" yields
            // " 1 = 1  AND x".
            get
            {
                if (!String.IsNullOrEmpty(this._where))
                {
                    return this._where;
                }
                else
                {
                    return " 1 = 1 ";
                }
            }
            set
            {
                this._where = value;
            }
        }

        /// <summary>
        /// 获取或设置页码属性。
        /// </summary>
        public int PageId
        {
            get;
            set;
        }

        /// <summary>
        /// 获取员工提成的信息
        /// </summary>
        /// <param name="empName">员工名称</param>
        /// <param name="bTime">开始时间</param>
        /// <param name="eTime">结束时间</param>
        /// <returns>返回员工提成信息的table表</returns>
        public DataTable GetEmployeeExtra(string empName, DateTime bTime, DateTime eTime)
        {
            // Schema of the returned report, shared by part rows and service rows: CreateDate is a
            // DateTime and the three money columns are decimal.
            DataTable dt = new DataTable();
            DataColumn dc = new DataColumn();
            dc.ColumnName = "EmployeeName";
            dc.DataType = typeof(string);
            DataColumn dc1 = new DataColumn();
            dc1.ColumnName = "SerOrProName";
            dc1.DataType = typeof(string);
            DataColumn dc2 = new DataColumn();
            dc2.ColumnName = "CustomerName";
            dc2.DataType = typeof(string);
            DataColumn dc3 = new DataColumn();
            dc3.ColumnName = "CarCode";
            dc3.DataType = typeof(string);
            DataColumn dc4 = new DataColumn();
            dc4.ColumnName = "CreateDate";
            dc4.DataType = typeof(DateTime);
            DataColumn dc5 = new DataColumn();
            dc5.ColumnName = "Money";
            dc5.DataType = typeof(decimal);
            DataColumn dc6 = new DataColumn();
            dc6.ColumnName = "Ratio";
            dc6.DataType = typeof(decimal);
            DataColumn dc7 = new DataColumn();
            dc7.ColumnName = "MoneyExtra";
            dc7.DataType = typeof(decimal);
            dt.Columns.Add(dc);
            dt.Columns.Add(dc1);
            dt.Columns.Add(dc2);
            dt.Columns.Add(dc3);
            dt.Columns.Add(dc4);
            dt.Columns.Add(dc5);
            dt.Columns.Add(dc6);
            dt.Columns.Add(dc7);

            // Clearing makes the getter supply " 1 = 1 ", so both date clauses can start with AND;
            // the # signs wrap each DateTime's default string form as a date literal, and both
            // bounds are inclusive.
            Where = "";
            Where += " AND CusConsumption.CreatDate >= #" + bTime + "#";
            Where += " AND CusConsumption.CreatDate <= #" + eTime + "#";
            string cusConsumptionSql = "SELECT CusConsumption.CusConsumptionId" +
            ", CusConsumption.CusCarId, CustomerUser.Username, CustomerCar.CusCarCode, CustomerCar.CarSeriesId, CusConsumption.CreatDate" +
            " FROM (CusConsumption LEFT JOIN CustomerUser ON CusConsumption.CusConIsMember = CustomerUser.UserId)" +
            " LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId" +
            " WHERE " + Where +
            " Order By CreatDate DESC";

            DataTable consumptionDt = new DataTable();
            try
            {
                // If this query throws, the exception is discarded and consumptionDt stays an
                // empty table, so the method returns an empty report that still has its columns.
                consumptionDt = AccessHelper.ExecuteDataSet(cusConsumptionSql).Tables[0];
            }
            catch (Exception)
            {
            }
            foreach (DataRow r in consumptionDt.Rows)
            {
                // A null id becomes 0, which the check below treats like a missing consumption or
                // car, so the row is skipped.
                int cusConsumptionId = Convert.ToInt32(r["CusConsumptionId"] == DBNull.Value ? 0 : r["CusConsumptionId"]);
                int cusCarId = Convert.ToInt32(r["CusCarId"] == DBNull.Value ? 0 : r["CusCarId"]);
                if (cusConsumptionId > 0 && cusCarId > 0)
                {
                    string sername = "";
                    string customername = "";
                    string carcode = "";
                    decimal money = 0;
                    int percentage = 0;
                    // A null creation date is replaced by a fixed fallback date instead of failing
                    // the conversion.
                    DateTime time = Convert.ToDateTime(r["CreatDate"] == DBNull.Value ? "2013/1/1 00:00:00" : r["CreatDate"]);
                    customername = r["Username"].ToString();
                    carcode = r["CusCarCode"].ToString();
                    // Username comes through a LEFT JOIN, so a consumption with no matching
                    // customer gives an empty name and adds no report rows.
                    if (!string.IsNullOrEmpty(customername))
                    {
                        // Cleared so the service query below builds its WHERE from the getter's
                        // always-true default.
                        Where = "";
                        IList<ShopEmployeeEntity> empList = new List<ShopEmployeeEntity>();
                        IList<int> empIdList = new List<int>();
                        if (!String.IsNullOrEmpty(empName))
                        {
                            // Runs once per qualifying consumption; single quotes in the search
                            // text are doubled, and the LIKE pattern matches the text anywhere in
                            // ShopEmpName.
                            empList = ShopEmployeeBLLBase.Get_ShopEmployeeMany("ShopEmpName like '%" + empName.Replace("'", "''") + "%'", "ShopEmpName", -1);
                            if (empList != null && empList.Count > 0)
                            {
                                empIdList = empList.Select(e => e.ShopEmpId).ToList();
                            }
                            else
                            {
                                // The name lookup does not depend on the consumption, so this
                                // return happens at the first qualifying consumption; the table is
                                // still empty and the final sort is skipped.
                                return dt;
                            }
                        }
                        // 配件表
                        string conDetilsSql = "SELECT ProductName, PlayId as ShopEmpName, ConDetilsTal, ProductPercentage FROM ConDetils left JOIN ShopProduct ON ConDetils.ProductId = ShopProduct.ProductId WHERE CusConsumptionId = " + cusConsumptionId;
                        // Unlike the consumption query, the part and service queries are not
                        // inside try, so a failure here propagates to the caller.
                        DataTable ConDetilsDt = AccessHelper.ExecuteDataSet(conDetilsSql).Tables[0];
                        foreach (DataRow rr in ConDetilsDt.Rows)
                        {
                            string playId = Convert.ToString(rr["ShopEmpName"] == DBNull.Value ? null : rr["ShopEmpName"]);
                            if (!string.IsNullOrEmpty(playId))
                            {
                                // PlayId holds employee ids separated by '*'; e.g. "3*7" gives ids
                                // 3 and 7, and the empty piece at the end of "3*" becomes id 0 but
                                // still counts toward the share divisor.
                                string[] playIdArray = playId.Split('*');
                                int[] emp_id = Array.ConvertAll<string, int>(playIdArray, s => Convert.ToInt32(string.IsNullOrEmpty(s) ? "0" : s));
                                sername = Convert.ToString(rr["ProductName"] == DBNull.Value ? null : rr["ProductName"]);
                                money = Convert.ToDecimal(rr["ConDetilsTal"] == DBNull.Value ? 0 : rr["ConDetilsTal"]); // ConDetilsTal
                                // An empty percentage counts as 0.
                                percentage = Convert.ToInt32(string.IsNullOrEmpty(rr["ProductPercentage"].ToString()) ? "0" : rr["ProductPercentage"]); ; // 提成比率
                                for (int i = 0; i < emp_id.Length; i++)
                                {
                                    // With no name filter every listed id gets a row; otherwise
                                    // only ids in the matched list do, while the divisor below
                                    // still counts all listed ids.
                                    if (string.IsNullOrEmpty(empName) || empIdList.Contains(emp_id[i]))
                                    {
                                        // Ids that resolve to no employee add no row, and their
                                        // share is not handed to the others.
                                        ShopEmployeeEntity shopempEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(emp_id[i]);
                                        if (shopempEntity != null)
                                        {
                                            DataRow row = dt.NewRow();// 行数据
                                            row["EmployeeName"] = shopempEntity.ShopEmpName;
                                            row["SerOrProName"] = sername;
                                            row["CustomerName"] = customername;
                                            row["CarCode"] = carcode;
                                            row["CreateDate"] = time;
                                            // Each employee's row carries the full line total, not
                                            // a share of it.
                                            row["Money"] = money;
                                            // The percentage is split evenly and rounded to two
                                            // places; e.g. 10 percent over 3 employees gives 3.33,
                                            // and a Money of 300 then gives MoneyExtra 300 × 3.33
                                            // / 100 = 9.99, written as "9.99".
                                            decimal OneRatio = Math.Round(Convert.ToDecimal((percentage * 1.0) / emp_id.Length), 2);
                                            row["Ratio"] = OneRatio;//提成比率
                                            row["MoneyExtra"] = (money * OneRatio / Convert.ToDecimal(100)).ToString("0.00");
                                            dt.Rows.Add(row);
                                        }
                                    }
                                }
                                // 配件表
                            }
                        }
                        // 服务表
                        string conDetilsServSql = "SELECT ShopServName" +
                            ", PlayId as ShopEmpName, ConDetilsTal, ShopServPercentage FROM ConDetilsServ left JOIN ShopServList ON ConDetilsServ.ShopServId = ShopServList.ShopServId " +
                            "WHERE " + Where + "AND CusConsumptionId = " + cusConsumptionId;
                        // Here Where reads " 1 = 1 ", so the WHERE becomes " 1 = 1 AND
                        // CusConsumptionId = n", the same per-consumption filter the parts query
                        // uses.
                        DataTable ConDetilsServDt = AccessHelper.ExecuteDataSet(conDetilsServSql).Tables[0];
                        foreach (DataRow rr in ConDetilsServDt.Rows)
                        {
                            string playId = Convert.ToString(rr["ShopEmpName"] == DBNull.Value ? null : rr["ShopEmpName"]);
                            if (!string.IsNullOrEmpty(playId))
                            {
                                // Same splitting, filtering and share calculation as the part
                                // lines, using the service name and ShopServPercentage.
                                string[] playIdArray = playId.Split('*');
                                int[] emp_id = Array.ConvertAll<string, int>(playIdArray, s => Convert.ToInt32(string.IsNullOrEmpty(s) ? "0" : s));
                                sername = Convert.ToString(rr["ShopServName"] == DBNull.Value ? null : rr["ShopServName"]);
                                money = Convert.ToDecimal(rr["ConDetilsTal"] == DBNull.Value ? 0 : rr["ConDetilsTal"]);
                                percentage = Convert.ToInt32(string.IsNullOrEmpty(rr["ShopServPercentage"].ToString()) ? "0" : rr["ShopServPercentage"]);
                                for (int i = 0; i < emp_id.Length; i++)
                                {
                                    if (string.IsNullOrEmpty(empName) || empIdList.Contains(emp_id[i]))
                                    {
                                        ShopEmployeeEntity shopempEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(emp_id[i]);
                                        if (shopempEntity != null)
                                        {
                                            DataRow row = dt.NewRow();// 行数据
                                            row["EmployeeName"] = shopempEntity.ShopEmpName;
                                            row["SerOrProName"] = sername;
                                            row["CustomerName"] = customername;
                                            row["CarCode"] = carcode;
                                            row["CreateDate"] = time;
                                            row["Money"] = money;
                                            decimal OneRatio = Math.Round(Convert.ToDecimal((percentage * 1.0) / emp_id.Length), 2);
                                            row["Ratio"] = OneRatio;//提成比率
                                            row["MoneyExtra"] = (money * OneRatio / Convert.ToDecimal(100)).ToString("0.00");
                                            dt.Rows.Add(row);
                                        }
                                    }
                                }
                            }
                        }
                        // 服务表
                    }
                }
            }
            // Sorting the default view and copying it with ToTable returns a new table ordered by
            // employee name.
            dt.DefaultView.Sort = "EmployeeName ASC";// 排序

            return dt.DefaultView.ToTable();
        }
    }
}
