/*
 * Exports each positive membership recharge of one shop to an Excel file, with ids replaced by
 * readable names. CustomerRechargeExport asks for a file path and only then calls
 * GetCustomerRechargeInfoByShopId. That method queries recharges joined to memberships and active
 * cars, and copies the rows into a table whose lookup columns are text. It then fills in names
 * from the shop, car series, dictionary and employee lookups, computes the paid-versus-recharged
 * difference and drops the id columns. Excel.SetColumns is set while the table is built and
 * cleared after the file is written, so it is state shared by both steps and the Excel writer.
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
    /// 客户充值明细查询报表类
    /// </summary>
    public class CustomerRechargeReport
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
        private DataTable GetCustomerRechargeInfoByShopId(int shopId)
        {
            // Resets the filter so repeated exports do not pile up clauses; the result is "1 = 1
            // AND Customer.ShopId = " plus the shop id.
            Where = "";
            Where += " AND Customer.ShopId = " + shopId;
            
            // The shop filter is on Customer.ShopId from the car-and-user subquery. A recharge
            // therefore appears only when its member's user has a car with State 1 in that shop
            // and the recharge value is above zero. The 差异 column starts as an empty literal and
            // is filled per row below.
            string sql =
                "SELECT MemberShipRecharge.MemRechargeId,CusMembership.CusMemberId,Customer.CusCarId, Customer.UserId ,Customer.ShopId as 门店,Customer.Username as 客户姓名, Customer.Usertype as 客户类型, Customer.CusCarCode as 车牌号, Customer.CusCarBrand as 车辆品牌, Customer.CarSeriesId as 车系, MemRechargeDate as 充值时间, MemRechargeValue as 充值金额, PayPrice as 实际付款, PayWay as 付款方式,'' as 差异, MemRechargeRemark as 备注, PlayerId as 操作者, ResponsibleId as 负责人, FillId as 填表人 FROM (MemberShipRecharge left JOIN CusMembership ON MemberShipRecharge.CusMemberId = CusMembership.CusMemberId) left join (SELECT CustomerUser.ShopId, CustomerCar.CusCarId, CustomerUser.UserId,CustomerUser.Username, CustomerUser.Usertype, CusCarCode, CusCarBrand, CarSeriesId FROM CustomerCar left JOIN CustomerUser ON CustomerUser.UserId = CustomerCar.UserId where CustomerCar.State =1) as Customer on CusMembership.UserId = Customer.UserId WHERE " +
                Where + " AND MemRechargeValue > 0 order by MemberShipRecharge.MemRechargeId";
            // Static Excel setting read by the writer; CustomerRechargeExport clears it after the
            // file is written.
            Excel.SetColumns = "H2,I2,K2";
            DataTable dt = AccessHelper.ExecuteDataSet(sql).Tables[0];
            // Clone copies the schema without rows. A column's DataType can only be changed while
            // the table holds no data, so the types are switched before any row is copied.
            DataTable newDataTable = dt.Clone();
            newDataTable.Columns["门店"].DataType = typeof(string);
            newDataTable.Columns["客户类型"].DataType = typeof(string);
            newDataTable.Columns["车系"].DataType = typeof(string);
            newDataTable.Columns["操作者"].DataType = typeof(string);
            newDataTable.Columns["负责人"].DataType = typeof(string);
            newDataTable.Columns["填表人"].DataType = typeof(string);
            // These columns hold ids from the query and become text so names can replace them.
            newDataTable.Columns["付款方式"].DataType = typeof(string);
            //将值赋到新表，并对类型进行改变
            if (dt.Rows.Count > 0)
            {
                // Copies values by column position, which the clone shares with the source table.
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

            //设置门店
            foreach (DataRow row in newDataTable.Rows)
            {
                int seriesCarId = 0;//车系
                int payWayId = 0;//付款方式id
                int play = 0;//操作者
                int responsible = 0;//负责人
                int billsman = 0;//填表人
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
                // The shop id is replaced by the shop name; if the lookup finds nothing, the id
                // text stays.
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
                else
                {
                    row["门店"] = "";
                }
                //设置车系
                if (row["车系"] != null && !string.IsNullOrEmpty(row["车系"].ToString()))
                {
                    // The car series id resolves to CusCarEssentialVersion; an empty or
                    // non-positive id clears the cell.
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
                //设置付款方式
                if (row["付款方式"] != null && !string.IsNullOrEmpty(row["付款方式"].ToString()))
                {
                    // Payment way is a dictionary id, shown by its DicName.
                    payWayId = Convert.ToInt32(row["付款方式"]);
                }
                if (payWayId > 0)
                {
                    DictionaryEntity dicPayWay = Dictionary_BLLSub.Get_DictionaryById(payWayId);
                    if (dicPayWay != null)
                    {
                        row["付款方式"] = dicPayWay.DicName;
                    }
                }
                else
                {
                    row["付款方式"] = "";
                }
                //设置操作者，负责人，填表人
                if (row["操作者"] != null && !string.IsNullOrEmpty(row["操作者"].ToString()))
                {
                    // Operator, responsible person and form filler are all employee ids, resolved
                    // to ShopEmpName in the same way. An id that finds no employee keeps its
                    // number, and an empty or non-positive one becomes empty.
                    play = Convert.ToInt32(row["操作者"]);
                }
                if (play > 0)
                {
                    ShopEmployeeEntity playEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(play);
                    if (playEntity != null)
                    {
                        row["操作者"] = playEntity.ShopEmpName;
                    }
                }
                else
                {
                    row["操作者"] = "";
                }
                //设置负责人
                if (row["负责人"] != null && !string.IsNullOrEmpty(row["负责人"].ToString()))
                {
                    responsible = Convert.ToInt32(row["负责人"]);
                }
                if (responsible > 0)
                {
                    ShopEmployeeEntity playEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(responsible);
                    if (playEntity != null)
                    {
                        row["负责人"] = playEntity.ShopEmpName;
                    }
                }
                else
                {
                    row["负责人"] = "";
                }
                //设置填表人
                if (row["填表人"] != null && !string.IsNullOrEmpty(row["填表人"].ToString()))
                {
                    billsman = Convert.ToInt32(row["填表人"]);
                }
                if (billsman > 0)
                {
                    ShopEmployeeEntity playEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(billsman);
                    if (playEntity != null)
                    {
                        row["填表人"] = playEntity.ShopEmpName;
                    }
                }
                else
                {
                    row["填表人"] = "";
                }
                //设置差异
                row["差异"] = Convert.ToDecimal(row["实际付款"]) - Convert.ToDecimal(row["充值金额"]);
            }
            // Id columns used only for joining are dropped, so the exported sheet starts at the
            // shop column.
            newDataTable.Columns.Remove("MemRechargeId");
            newDataTable.Columns.Remove("CusMemberId");
            newDataTable.Columns.Remove("CusCarId");
            newDataTable.Columns.Remove("UserId");
            return newDataTable;
        }
        /// <summary>
        /// Backing field for Where.
        /// </summary>
        string where = "";
        public void CustomerRechargeExport(int shopId)
        {
            // The user picks an .xls path; cancelling skips both the query and the file.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = " excel files(*.xls)|*.xls";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Excel.DataTableToExcel(GetCustomerRechargeInfoByShopId(shopId), dialog.FileName);
                // Cleared so the column setting does not carry over to another export.
                Excel.SetColumns = "";
            }
        }

    }
}
