/*
 * Exports the customers of one shop to an Excel file, one row per customer, active car and
 * membership combination. Ids become names, and per-member recharge and spending totals are added.
 * CustomerExport asks for a path, then GetCustomerInfoByShopId runs the customer query and copies
 * the rows into a table whose lookup columns are text. It resolves shop, car type, series and
 * color names, runs two aggregate queries for each member, and drops the id columns.
 * Excel.SetColumns is extended while the table is built and cleared once the file is written.
 */
using System.Windows.Forms;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using System;
using System.Collections.Generic;
using System.Data;



namespace AlmeRio.ShopForm.Report
{
    /// <summary>
    /// 客户信息报表类
    /// </summary>
    public class CustomerReport
    {
        /// <summary>
        /// Reads as "1 = 1 " when empty, so the shop clause appended with AND follows a valid
        /// condition.
        /// </summary>
        private string Where
        {
            get
            {
                if (!string.IsNullOrEmpty(where))
                {
                    return where;
                }
                else
                {
                    return "1 = 1 ";
                }
            }
            set { where = value; }
        }
        private DataTable GetCustomerInfoByShopId(int shopId)
        {
            // Resets the filter. After the append, the backing field holds "1 = 1  AND
            // CustomerUser.ShopId = " plus the shop id, and the query reads that text through the
            // where field directly.
            Where = "";
            Where += " AND CustomerUser.ShopId = " + shopId;

            // Only cars with State 1 join in. Customers without such a car still appear with empty
            // car columns, because the shop filter is on CustomerUser. The four count and total
            // columns start as empty literals and are filled per member below.
            string sql = "SELECT CustomerCar.CusCarId,CustomerUser.UserId,CusMembership.CusMemberId, CustomerUser.ShopId AS 门店, CustomerUser.Username AS 客户姓名, CustomerUser.Usertype AS 客户类型,CustomerUser.UserAdress AS 客户地址, CustomerUser.WorkUnit AS 工作单位, CustomerUser.IdNo AS 身份证, CustomerUser.tel AS 客户固话, CustomerUser.Mobile AS 客户手机, CustomerCar.CusCarCode AS 车牌号, CustomerCar.BuyDate AS 购车时间, CustomerCar.CusCarBrand AS 车辆品牌, CustomerCar.CarSeriesId AS 车系, CustomerCar.CusCarType AS 车型, CustomerCar.FrameNo AS 车架号, CustomerCar.EngineNo AS 发动机号, CustomerCar.CarColor AS 颜色, CustomerCar.CarActual AS 里程数, CustomerCar.Remark AS 备注,CusMembership.CusMemberCode AS 会员卡号, '' as 充值次数, '' as 充值总额, '' as 消费次数, '' as 消费总额 ,CusMembership.CusMemberBal AS 卡内余额 FROM (CustomerUser left JOIN (SELECT * FROM CustomerCar WHERE State = 1) AS CustomerCar ON CustomerCar.UserId = CustomerUser.UserId) left join CusMembership ON CustomerUser.UserId = CusMembership.UserId  Where " + @where;
            // Appends to the static Excel setting instead of replacing it; CustomerExport clears
            // it after the file is written.
            Excel.SetColumns += "U2,W2,X2";
            DataTable dt = AccessHelper.ExecuteDataSet(sql).Tables[0];
            // Schema copy without rows, so column types can still be changed before data is added.
            DataTable newDataTable = dt.Clone();
            newDataTable.Columns["客户类型"].DataType = typeof(string);
            newDataTable.Columns["门店"].DataType = typeof(string);
            newDataTable.Columns["车型"].DataType = typeof(string);
            newDataTable.Columns["车系"].DataType = typeof(string);
            // These columns hold ids and become text so names can replace them.
            newDataTable.Columns["颜色"].DataType = typeof(string);
            //将值赋到新表，并对类型进行改变
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = newDataTable.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        row[j] = dt.Rows[i][j];
                    }
                    newDataTable.Rows.Add(row);
                }
            }
            #region 设置值
            //设置门店
            foreach (DataRow row in newDataTable.Rows)
            {
                int carTypeId = 0;//车型
                int seriesCarId = 0;//车系
                int colorId = 0;//颜色
                // Customer type 0 shows as "普通" and any other number as "会员"; an empty value also
                // shows as "普通".
                if (row["客户类型"] != null && !string.IsNullOrEmpty(row["客户类型"].ToString()))
                {
                    row["客户类型"] = Convert.ToInt32(row["客户类型"]) == 0 ? "普通" : "会员";
                }
                else
                {
                    row["客户类型"] = "普通";
                }
                // The shop id is replaced by the shop name. If the lookup finds nothing, the id
                // text stays, and an empty cell stays empty.
                if (row["门店"] != null && !string.IsNullOrEmpty(row["门店"].ToString()))
                {
                    shopId = Convert.ToInt32(row["门店"]);
                }
                if (shopId > 0)
                {
                    ShopUserEntity shopUserEntity = ShopUserBLLBase.Get_ShopUserEntity(shopId);
                    if (shopUserEntity != null)
                    {
                        row["门店"] = shopUserEntity.ShopName;
                    }
                }
                //设置车型
                if (row["车型"] != null && !string.IsNullOrEmpty(row["车型"].ToString()))
                {
                    // Car type and color are dictionary ids shown by DicName, and the series
                    // resolves to CusCarEssentialVersion. An empty or non-positive id clears the
                    // cell.
                    carTypeId = Convert.ToInt32(row["车型"].ToString());
                }
                if (carTypeId > 0)
                {
                    DictionaryEntity carTypeEntity = Dictionary_BLLSub.Get_DictionaryById(carTypeId);
                    if (carTypeEntity != null)
                    {
                        row["车型"] = carTypeEntity.DicName;
                    }
                }
                else
                {
                    row["车型"] = "";
                }
                //设置车系
                if (row["车系"] != null && !string.IsNullOrEmpty(row["车系"].ToString()))
                {
                    seriesCarId = Convert.ToInt32(row["车系"].ToString());
                }
                if (seriesCarId > 0)
                {
                    CarEmissentialInfoEntity carEse =
                        CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(seriesCarId);
                    if (carEse != null)
                    {
                        row["车系"] = carEse.CusCarEssentialVersion;
                    }
                }
                else
                {
                    row["车系"] = "";
                }
                //设置颜色
                if (row["颜色"] != null && !string.IsNullOrEmpty(row["颜色"].ToString()))
                {
                    colorId = Convert.ToInt32(row["颜色"]);
                }
                if (colorId > 0)
                {
                    DictionaryEntity colorEntity = Dictionary_BLLSub.Get_DictionaryById(colorId);
                    if (colorEntity != null)
                    {
                        row["颜色"] = colorEntity.DicName;
                    }
                }
                else
                {
                    row["颜色"] = "";
                }
                #region 充值次数等
                // Rows without a membership keep empty count and total columns.
                if (row["CusMemberId"] != null && !string.IsNullOrEmpty(row["CusMemberId"].ToString()))
                {
                    int memId = Convert.ToInt32(row["CusMemberId"]);
                    if (memId > 0)
                    {
                        // Recharges and spending are split by the sign of PayPrice. Payments of
                        // 200, 100 and -50 give 2 recharges totalling 300 here, and 1 expense
                        // totalling -50 in the next query.
                        string rchargeSql = "SELECT Count(PayPrice) as 充值次数, Sum(PayPrice) as 充值总额 FROM MemberShipRecharge where PayPrice > 0 and CusMemberId = " + memId;
                        DataTable dtRecharge = AccessHelper.ExecuteDataSet(rchargeSql).Tables[0];
                        if (dtRecharge.Rows.Count > 0)
                        {
                            row["充值次数"] = dtRecharge.Rows[0]["充值次数"];
                            row["充值总额"] = dtRecharge.Rows[0]["充值总额"];
                        }
                        // The spending total sums negative amounts, so it shows as a negative
                        // number.
                        string expenseSql = "SELECT Count(PayPrice) as 消费次数, Sum(PayPrice) as 消费总额 FROM MemberShipRecharge where PayPrice < 0 and CusMemberId = " + memId;
                        DataTable dtExpense = AccessHelper.ExecuteDataSet(expenseSql).Tables[0];
                        if (dtExpense.Rows.Count > 0)
                        {
                            row["消费次数"] = dtExpense.Rows[0]["消费次数"];
                            row["消费总额"] = dtExpense.Rows[0]["消费总额"];
                        }
                    }
                } 
                #endregion
            }
            // Id columns used only for joining and member lookups are dropped before export.
            newDataTable.Columns.Remove("UserId");
            newDataTable.Columns.Remove("CusCarId");
            newDataTable.Columns.Remove("CusMemberId");
            #endregion
            return newDataTable;
        }
        /// <summary>
        /// Backing field for Where, which the query also reads directly.
        /// </summary>
        string where = "";
        public void CustomerExport(int shopId)
        {
            // The user picks an .xls path; cancelling skips both the query and the file.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = " excel files(*.xls)|*.xls";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Excel.DataTableToExcel(GetCustomerInfoByShopId(shopId), dialog.FileName);
                // Cleared so the appended column setting does not carry over to the next export.
                Excel.SetColumns = "";
            }
        }

    }
}
