/*
 * Builds two Excel exports of shop bills (CusConsumption rows) from Jet/Access-style SQL that uses
 * #date# literals. SalesInfoExport writes each bill as a summary row followed by one row per
 * product, service and package line. SalesSortExport writes only the summary rows and returns a
 * status code. Both methods follow the same path: build a WHERE clause through the Where property,
 * load the bill rows, clone their schema into an export table, and fill per-bill totals with extra
 * queries keyed by CusConsumptionId. They then replace stored ids with display names through the
 * BLL lookups, drop the helper id columns, and save the table to a file the user picks. The where
 * and tableStr fields are reset at the start of each call, so the order of calls does not matter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;
using System.Drawing;

namespace AlmeRio.ShopForm.Report
{
    /// <summary>
    /// Holds no data between exports except the two string fields behind Where and TableStr. Both
    /// public methods clear those fields first, so one instance can run either export repeatedly.
    /// </summary>
    public class SalesReport
    {
        /// <summary>
        /// Backing field for the Where property. It keeps the clause text built so far during one
        /// export.
        /// </summary>
        private string where = "";
        // 动态where
        private string Where
        {
            // An empty clause reads as "1 = 1 ", so the first appended "AND ..." still gives valid
            // SQL. For example, "" followed by Where += "AND x " stores "1 = 1 AND x ". With no
            // filters at all, the query ends in "WHERE 1 = 1 ".
            get { return string.IsNullOrEmpty(where) ? "1 = 1 " : where; }
            // The setter stores the text unchanged. Assigning "" puts the getter back into its "1
            // = 1 " fallback.
            set { where = value; }
        }

        /// <summary>
        /// Backing field for TableStr, which is reset at the start of SalesInfoExport.
        /// </summary>
        private string tableStr = "";
        private string TableStr
        {
            // Returns "" for both null and empty, so callers never receive null.
            get { return string.IsNullOrEmpty(tableStr) ? "" : tableStr; }
            // Stores the value as given, including null, which the getter then maps back to "".
            set { tableStr = value; }
        }

        /// <summary>
        /// 客户消费详细
        /// 导出Excel  
        /// </summary>
        public void SalesInfoExport(string cusName, string carCode, int serId, int cusConIsPay, DateTime bDateTime, DateTime eDateTime)
        {
            string memberSql = "";
            // Both fields outlive a call on the same instance. Clearing them here keeps filters
            // from an earlier export out of this one.
            TableStr = "";
            // Assigning "" returns Where to "1 = 1 ", so each filter below only needs to append
            // its own "AND" clause.
            Where = "";
            // 搜索会员车客户 搜索条件初始化
            IList<int> ids = null;
            IList<int> cuscarids = null;
            // 车主模糊搜索
            if (!string.IsNullOrEmpty(cusName))
            {
                // Doubles every single quote so the name stays inside the '...' LIKE literal. For
                // example, a'b becomes a''b. The same escaped text is used both in the report
                // clause and in the CustomerUser lookup.
                string safeCusName = cusName.Replace("'", "''");
                TableStr += ",CustomerUser";
                // The %...% pattern matches the name anywhere in Username. For example, "Li"
                // matches any username that contains "Li".
                Where += "AND CustomerUser.Username like '%" + safeCusName + "%' ";
                //搜索会员车主Id
                ids = CustomerUserBLLBase.Get_CustomerUserMany(" CustomerUser.Username like '%" + safeCusName + "%' ", " UserId", -1).Select(c => c.UserId).ToList();
            }
            // 车牌模糊搜索
            if (!string.IsNullOrEmpty(carCode))
            {
                // Same quote doubling as for the owner name, applied to the plate text before it
                // is placed between the % wildcards.
                string safeCarCode = carCode.Replace("'", "''");
                // Filters bills by a partial plate match on the joined CustomerCar row. A bill
                // with no linked car has NULL here, so it drops out whenever a plate is given.
                Where += "AND CustomerCar.CusCarCode like '%" + safeCarCode + "%' ";
                cuscarids = CustomerCarBLLBase.Get_CustomerCarMany(" CustomerCar.CusCarCode like '%" + safeCarCode + "%' ", " CusCarId", -1).Select(c => c.CusCarId).ToList();
            }

            // -1 or any negative value means no payment-status filter. Values of 0 and above are
            // compared as numbers. The display loop later shows 0 as 未付款 and anything else as 已付款.
            if (cusConIsPay > -1)
            {
                Where += " AND CusConsumption.CusConIsPay = " + cusConIsPay + " ";
            }
            // 包含服务: only bills with a line of that service; -1 means every bill.
            if (serId > 0)
            {
                // The @p0 placeholder stays in the query text. serId is passed to ExecuteDataSet
                // together with selFields when the bill rows are loaded.
                Where += " AND CusConsumption.CusConsumptionId IN (SELECT CusConsumptionId FROM ConDetilsServ WHERE ShopServId = @p0) ";
            }

            if (!string.IsNullOrEmpty(bDateTime.ToString()))
            {
                // The DateTime goes between # delimiters using its default string form. The
                // comparison is strict, so a bill created exactly at bDateTime is not included.
                Where += " AND CusConsumption.CreatDate > #" + bDateTime + "#";
            }
            if (!string.IsNullOrEmpty(eDateTime.ToString()))
            {
                // Also strict, so a bill stamped exactly at eDateTime is left out. Together with
                // the lower bound, this gives an open interval.
                Where += " AND CusConsumption.CreatDate < #" + eDateTime + "#";
            }

            // 查询字段
            string selFields = "SELECT CustomerUser.UserId AS UserId, CustomerCar.CusCarId, CusConsumption.CusConsumptionId, CreatDate as 日期, "
                             + "'' AS 会员卡号, "
                             + "CustomerUser.Username AS 车主姓名, CustomerUser.UserSex AS 车主性别, CustomerUser.Usertype AS 客户类型, '' AS 会员类型, '' AS 是否充值会员, CustomerUser.Mobile AS 车主手机号, CustomerUser.UserAdress AS 家庭地址, CustomerUser.WorkUnit AS 工作单位, CustomerUser.IdNo AS 身份证号, CustomerUser.BirthDay AS 生日, "
                             + "CustomerCar.CusCarCode AS 车牌号, CustomerCar.BuyDate AS 购车日期, CustomerCar.CusCarBrand AS 品牌, CustomerCar.CarSeriesId AS 车系, CustomerCar.CusCarType AS 车型, CustomerCar.FrameNo AS 车架号, CustomerCar.EngineNo AS 发动机号, CustomerCar.CarColor AS 颜色, CustomerCar.PhotoPath AS 图片, CustomerCar.CarActual AS 行驶里程, "
                             + "'' AS 消费项目父, '' AS 消费子项子, '' AS 消费子项, '' AS 商品供应商, '' AS 数量, "
                             + "Payment AS 付款方式, '' AS 充值金额, '' AS 充值率, '' AS 实际充值, '' AS 商品标准价格, ProRate AS 商品标准价格折扣, '' AS 服务标准价格, SerRate AS 服务标准价格折扣, '' AS 商品标准应收金额, '' AS 服务标准应收金额, '' AS 退货, RatePrice AS 应收单价, CusConPrice AS 实收金额, '' AS 差异, CusConsumption.Remark AS 差异说明, CusConIsPay AS 付款状态, CusConsumption.Point as 产生的积分,"
                             + "ShopUser.ShopName as 门店, CusConsumption.CreatwUserId as 操作者,CusConsumption.ResponsibleId as 负责人,CusConsumption.FillId as 填表人"
                             + " FROM ((CusConsumption LEFT JOIN CustomerUser ON CusConsumption.CusConIsMember = CustomerUser.UserId) LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN ShopUser ON CusConsumption.ShopId = ShopUser.ShopId "
                             + " WHERE " + Where;
            //条件
            Where = "";

            string idStr = "";
            string carIdStr = "";
            if (ids != null && ids.Count > 0)
            {
                for (int i = 0; i < ids.Count; i++)
                {
                    idStr += ids[i] + " , ";
                }
                idStr = idStr.Substring(0, idStr.Length - 1);
                Where += " AND CusConsumption.CusConIsMember IN (" + idStr + ") ";
            }
            if (cuscarids != null && cuscarids.Count > 0)
            {
                for (int i = 0; i < cuscarids.Count; i++)
                {
                    carIdStr += cuscarids[i] + " , ";
                }
                carIdStr = carIdStr.Substring(0, carIdStr.Length - 1);
                Where += " AND CusConsumption.CusCarId IN (" + carIdStr + ") ";
            }
            // 消费项目查询sql

            //产品消费项目
            string selPro = "SELECT CusConsumption.CusConsumptionId,ConDetilsTal, CreatDate, MaxTypeName, MinTypeName, ProductName, MakeFirm, ConDetilsNum FROM "
                          + "(SELECT ShopProduct.MakeFirm, ConDetils.CusConsumptionId, ConDetils.ConDetilsId AS ConProId, ShopProduct.ProductId, ShopProduct.ProductName, MinType.ProductName AS MinTypeName, MaxType.ProductName AS MaxTypeName, ConDetils.ConDetilsNum, ConDetils.ConDetilsTal FROM ConDetils, ShopProduct, ShopProductClass AS MinType, ShopProductClass AS MaxType WHERE (((ConDetils.ProductId)=ShopProduct.ProductId) And ((ShopProduct.ShopProClassId)=MinType.ShopProClassId) And ((MinType.ProClassPid)=MaxType.ShopProClassId))) as DetailPro left JOIN CusConsumption ON CusConsumption.CusConsumptionId = DetailPro.CusConsumptionId ";

            //服务消费项目
            string selSer = "SELECT CusConsumption.CusConsumptionId, CreatDate, SerRate, ConDetailServId, ConDetailServTal, ConDetailServNum, ShopServName, ShopServPrice, ShopItemName FROM "
                          + "(SELECT ConDetilsServ.CusConsumptionId, ConDetilsServ.ConDetilsId AS ConDetailServId, ConDetilsServ.ConDetilsTal AS ConDetailServTal, ConDetilsServ.ConDetilsNum AS ConDetailServNum, ShopServList.ShopServName, ShopServList.ShopServPrice, ShopItemList.ShopItemName FROM ConDetilsServ, ShopServList, ShopItemList WHERE (((ConDetilsServ.ShopServId)=ShopServList.ShopServId) And ((ShopServList.ShopItemId)=ShopItemList.ShopItemId)))as DetailSer left JOIN CusConsumption ON CusConsumption.CusConsumptionId = DetailSer.CusConsumptionId ";

            //充值信息查询
            string selRecords = "SELECT Sum(MemRechargeValue) AS MemRechargeValue, Sum(PayPrice) AS PayPrice FROM MemberShipRecharge LEFT JOIN CusConsumption ON MemberShipRecharge.CusConsumptionId = CusConsumption.CusConsumptionId ";

            //普通套餐消费项目
            string sgMealPro = "SELECT CusConsumption.CusConsumptionId,ItemTal, CreatDate, MaxTypeName, MinTypeName, ProductName, MakeFirm, ItemNum FROM"
                             + "(SELECT ShopProduct.MakeFirm, MealPro.CusConsumptionId, ShopProduct.ProductName, MinType.ProductName AS MinTypeName, MaxType.ProductName AS MaxTypeName, MealPro.ItemNum, MealPro.ItemTal FROM (SELECT ConDetilsMeal.CusConsumptionId,ShopProduct.ProductId, ShopProduct.ProductName, MealItemInfo.ItemNum,MealItemInfo.ItemTal FROM (ShopProduct LEFT JOIN MealItemInfo ON ShopProduct.ProductId = MealItemInfo.ProdId) LEFT JOIN ConDetilsMeal ON ConDetilsMeal.MealId = MealItemInfo.MealId) AS MealPro, ShopProduct, ShopProductClass AS MinType, ShopProductClass AS MaxType WHERE MealPro.ProductId=ShopProduct.ProductId And ShopProduct.ShopProClassId=MinType.ShopProClassId And MinType.ProClassPid=MaxType.ShopProClassId) AS Meal ,CusConsumption where CusConsumption.CusConsumptionId = Meal.CusConsumptionId ";

            //普通套餐服务项目
            string sgMealSer = "SELECT Meal.CusConsumptionId, Meal.ConDetilsId AS ConDetilsId, Meal.ItemTal AS ItemTal, Meal.ItemNum AS ItemNum, Meal.ShopServName,Meal.ShopItemName FROM (SELECT ConDetilsMeal.CusConsumptionId, ConDetilsMeal.ConDetilsId,ShopServList.ShopServId, ShopServList.ShopServName,MealItemInfo.ItemTal,MealItemInfo.ItemNum,ShopItemList.ShopItemName FROM (((ShopServList LEFT JOIN MealItemInfo ON ShopServList.ShopServId = MealItemInfo.ServerId) LEFT JOIN ShopMealInfo ON ShopMealInfo.MealId = MealItemInfo.MealId) left join ShopItemList ON ShopItemList.ShopItemId = ShopServList.ShopItemId) LEFT JOIN ConDetilsMeal ON ShopMealInfo.MealId = ConDetilsMeal.MealId) AS Meal , CusConsumption where  CusConsumption.CusConsumptionId = Meal.CusConsumptionId ";

            // 加载主表
            DataTable dtMain = AccessHelper.ExecuteDataSet(selFields, serId).Tables[0];
            // 克隆导出表结构
            DataTable exptMain = dtMain.Clone();
            //转换表中列类型
            exptMain.Columns["付款方式"].DataType = typeof(string);
            // Clone copies the columns but no rows, and a column's DataType can only change while
            // the table holds no data. These conversions must therefore happen before the loop
            // adds rows. They let the lookup pass later write names such as colour, employee or
            // VIP type over the numeric ids.
            exptMain.Columns["付款状态"].DataType = typeof(string);
            exptMain.Columns["车主性别"].DataType = typeof(string);
            exptMain.Columns["客户类型"].DataType = typeof(string);
            exptMain.Columns["颜色"].DataType = typeof(string);
            exptMain.Columns["操作者"].DataType = typeof(string);
            exptMain.Columns["负责人"].DataType = typeof(string);
            exptMain.Columns["填表人"].DataType = typeof(string);
            exptMain.Columns["会员类型"].DataType = typeof(string);
            exptMain.Columns["车系"].DataType = typeof(string);
            exptMain.Columns["车型"].DataType = typeof(string);
            // 循环显示消费项目
            if (dtMain.Rows.Count > 0)
            {
                // 记录初始行
                int preToralRowVale = 0;
                // 移动行索引 用于记录总行数
                int preRow = 0;
                // 外循环主表
                for (int row = 0; row < dtMain.Rows.Count; row++)
                {
                    // 定义导入行
                    DataRow newRow = exptMain.NewRow();
                    // 向导入行赋值
                    for (int column = 0; column < dtMain.Columns.Count; column++)
                    {
                        // Copying by index works because exptMain was cloned from dtMain, so both
                        // tables have the same columns in the same order. At this point, the
                        // summary row holds the raw database values.
                        newRow[column] = dtMain.Rows[row][column];
                    }
                    // 添加行
                    exptMain.Rows.Add(newRow);
                    //增加一行记录
                    preRow++;
                    // 计算差异
                    decimal priceRate = 0;
                    // conPrice is the amount actually charged (实收金额). It later becomes the
                    // starting point of the 差异 figure.
                    decimal conPrice = 0;
                    // customerId stays 0 for bills without a linked member. That skips the
                    // membership query below.
                    decimal customerId = 0;
                    // Holds the customer type as a number. 0 and empty both leave membership
                    // columns unfilled.
                    decimal customertype = 0;
                    // A DataRow cell is never null; a missing value reads as DBNull, whose
                    // ToString() is "". The empty-string test is what actually skips blank cells,
                    // and the same pattern is used throughout both methods.
                    if (dtMain.Rows[row]["应收单价"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["应收单价"].ToString()))
                    {
                        // The value is parsed from its string form. A non-numeric string throws
                        // and stops the whole export.
                        priceRate = Convert.ToDecimal(dtMain.Rows[row]["应收单价"].ToString());
                    }
                    if (dtMain.Rows[row]["实收金额"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["实收金额"].ToString()))
                    {
                        conPrice = Convert.ToDecimal(dtMain.Rows[row]["实收金额"].ToString());
                    }
                    if (dtMain.Rows[row]["UserId"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["UserId"].ToString()))
                    {
                        // UserId comes from the LEFT JOIN. It is blank when the bill has no
                        // matching CustomerUser, and then customerId stays 0.
                        customerId = Convert.ToDecimal(dtMain.Rows[row]["UserId"].ToString());
                    }
                    if (priceRate != conPrice)
                    {
                        exptMain.Rows[preToralRowVale]["差异"] = conPrice - priceRate;
                    }
                    // 判断消费项目是否可用
                    if (string.IsNullOrEmpty(dtMain.Rows[row]["CusConsumptionId"].ToString()))
                        break;
                    // 记录Id
                    int conId = int.Parse(dtMain.Rows[row]["CusConsumptionId"].ToString());
                    if (dtMain.Rows[row]["客户类型"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["客户类型"].ToString()))
                    {
                        // int.Parse throws on non-integer text, so the Usertype column is expected
                        // to hold whole numbers.
                        customertype = int.Parse(dtMain.Rows[row]["客户类型"].ToString());
                    }
                    // Membership data is only looked up for a non-zero customer type with a real
                    // user id. Other bills keep the '' placeholders from the query.
                    if (customertype != 0 && customerId > 0)
                    {
                        // customerId is a decimal parsed from an integer id. For example, "15"
                        // prints back as 15, so the clause reads "UserId = 15".
                        memberSql = "select CusMembership.UserId, CusMembership.CusMemberCode,CusMembership.CusMemberType,CusMembership.CusMemberBal from CusMembership left join CustomerUser on CusMembership.UserId = CustomerUser.UserId Where CustomerUser.UserId = " + customerId;
                        try
                        {
                            // Any failure here is swallowed. The summary row then keeps its empty
                            // 会员卡号, 会员类型 and 是否充值会员 values, and the export continues.
                            DataTable dtMember = AccessHelper.ExecuteDataSet(memberSql).Tables[0];
                            foreach (DataRow row1 in dtMember.Rows)
                            {
                                // Only the first membership row is used; the break below stops
                                // after it. A user with several memberships shows just one of
                                // them.
                                exptMain.Rows[preToralRowVale]["会员卡号"] = row1["CusMemberCode"];
                                exptMain.Rows[preToralRowVale]["会员类型"] = row1["CusMemberType"];
                                // Stores the raw balance. The display pass later turns any
                                // positive value into 是 and zero or less into 否.
                                exptMain.Rows[preToralRowVale]["是否充值会员"] = row1["CusMemberBal"];
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    // 产品消费项目
                    DataTable subProRow = AccessHelper.ExecuteDataSet(selPro + " where CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    // These totals are declared inside the bill loop, so every bill starts from
                    // zero. proRow is product value, serRow is service value, mealtotalsum is the
                    // sum of negative quantities, and the meal totals hold package values.
                    decimal proRow = 0;
                    decimal serRow = 0;
                    decimal mealtotalsum = 0;
                    decimal totaltol = 0;
                    decimal tolsertal = 0;
                    decimal mealProTotal = 0;
                    decimal mealSerTotal = 0;
                    decimal totalmealpro = 0;
                    decimal tolserval = 0;
                    // 循环复制
                    foreach (DataRow dr2 in subProRow.Rows)
                    {
                        // A NewRow has every column set to DBNull, so detail rows carry only item
                        // columns. The lookup pass skips them on most fields. Layout example: a
                        // bill with two product lines and one service line fills rows 0–3, preRow
                        // reaches 4, and the next bill's summary row lands at index 4.
                        DataRow nwNewRow = exptMain.NewRow();
                        //对字段复制
                        nwNewRow["消费项目父"] = dr2["MaxTypeName"];
                        nwNewRow["消费子项子"] = dr2["MinTypeName"];
                        nwNewRow["消费子项"] = dr2["ProductName"];
                        nwNewRow["商品供应商"] = dr2["MakeFirm"];
                        // Quantity is shown as stored, including negative values for returned
                        // items.
                        nwNewRow["数量"] = dr2["ConDetilsNum"];
                        if (dr2["ConDetilsNum"] != null && dr2["ConDetilsTal"] != null && !string.IsNullOrEmpty(dr2["ConDetilsNum"].ToString()) && !string.IsNullOrEmpty(dr2["ConDetilsTal"].ToString()))
                        {
                            // int.Parse requires a whole-number quantity. A fractional value such
                            // as 1.5 throws.
                            int conNum = int.Parse(dr2["ConDetilsNum"].ToString());
                            if (conNum < 0)
                            {
                                // Negative quantities are treated as returns. They add their count
                                // to mealtotalsum, which feeds 退货. They add the absolute value to
                                // proRow. For example, -2 × 50 adds -2 to mealtotalsum and 100 to
                                // proRow.
                                mealtotalsum += conNum;
                                // Negating the quantity makes the line value positive. A return
                                // therefore raises proRow rather than lowering it.
                                totaltol = (-(int.Parse(dr2["ConDetilsNum"].ToString())) * Convert.ToDecimal(dr2["ConDetilsTal"].ToString()));
                                proRow += totaltol;
                            }
                            else
                            {
                                // A positive quantity counts as quantity × ConDetilsTal, as in the
                                // summary export. For example, 2 × 160 = 320.
                                proRow += conNum * Convert.ToDecimal(dr2["ConDetilsTal"].ToString());
                            }
                        }
                        // Added directly after the summary row and any earlier detail rows, so the
                        // lines appear beneath their bill in the export.
                        exptMain.Rows.Add(nwNewRow);
                        //增加一行记录
                        preRow++;
                    }
                    // 产品服务项目
                    DataTable subSerRow = AccessHelper.ExecuteDataSet(selSer + " where CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    // 循环复制
                    foreach (DataRow dr4 in subSerRow.Rows)
                    {
                        DataRow nwNewRow = exptMain.NewRow();
                        //对字段复制
                        nwNewRow["消费项目父"] = dr4["ShopItemName"];
                        // Service lines have no two-level class, so the item name fills both the
                        // parent and child category columns.
                        nwNewRow["消费子项子"] = dr4["ShopItemName"];
                        nwNewRow["消费子项"] = dr4["ShopServName"];
                        nwNewRow["数量"] = dr4["ConDetailServNum"];
                        if (dr4["ConDetailServNum"] != null && dr4["ConDetailServTal"] != null && !string.IsNullOrEmpty(dr4["ConDetailServNum"].ToString()) && !string.IsNullOrEmpty(dr4["ConDetailServTal"].ToString()))
                        {
                            // No return handling for services: the signed quantity is multiplied
                            // in. For example, 3 × 40 = 120 and -1 × 40 = -40, so a negative
                            // quantity lowers serRow.
                            tolsertal = Convert.ToInt32(dr4["ConDetailServNum"]) * Convert.ToDecimal(dr4["ConDetailServTal"].ToString());
                            // serRow is the undiscounted service value. The 服务标准价格折扣 rate is
                            // applied later.
                            serRow += tolsertal;
                        }
                        exptMain.Rows.Add(nwNewRow);
                        //增加一行记录
                        preRow++;
                    }
                    //普通套餐消费项目
                    DataTable submealpro = AccessHelper.ExecuteDataSet(sgMealPro + " AND CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    // 循环复制
                    foreach (DataRow dr5 in submealpro.Rows)
                    {
                        DataRow nwNewRow = exptMain.NewRow();
                        //对字段复制
                        nwNewRow["消费项目父"] = dr5["MaxTypeName"];
                        nwNewRow["消费子项子"] = dr5["MinTypeName"];
                        nwNewRow["消费子项"] = dr5["ProductName"];
                        nwNewRow["商品供应商"] = dr5["MakeFirm"];
                        // Package products are shown with their item quantity from MealItemInfo.
                        nwNewRow["数量"] = dr5["ItemNum"];
                        if (dr5["ItemNum"] != null && dr5["ItemTal"] != null && !string.IsNullOrEmpty(dr5["ItemNum"].ToString()) && !string.IsNullOrEmpty(dr5["ItemTal"].ToString()))
                        {
                            // Uses the same return rule as plain products: a negative ItemNum
                            // counts toward 退货 and adds its absolute value.
                            int mealpronum = int.Parse(dr5["ItemNum"].ToString());
                            if (mealpronum < 0)
                            {
                                // mealtotalsum collects negative quantities from both plain
                                // products and package products. For example, -1 and -2 give 退货 =
                                // -3.
                                mealtotalsum += mealpronum;
                                totalmealpro = (-(int.Parse(dr5["ItemNum"].ToString())) * Convert.ToDecimal(dr5["ItemTal"].ToString()));
                                mealProTotal += totalmealpro;
                            }
                            else
                            {
                                // For example, 2 × 30 adds 60 to mealProTotal. Package totals are
                                // never discounted below.
                                mealProTotal += Convert.ToDecimal(dr5["ItemTal"].ToString()) * Convert.ToDecimal(dr5["ItemNum"].ToString());
                            }
                        }
                        exptMain.Rows.Add(nwNewRow);
                        //增加一行记录
                        preRow++;
                    }
                    //普通套餐服务项目
                    DataTable submealserow = AccessHelper.ExecuteDataSet(sgMealSer + " AND CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    // 循环复制
                    foreach (DataRow dr6 in submealserow.Rows)
                    {
                        DataRow nwNewRow = exptMain.NewRow();
                        //对字段复制
                        nwNewRow["消费项目父"] = dr6["ShopItemName"];
                        // As with plain services, the item name fills both category columns.
                        nwNewRow["消费子项子"] = dr6["ShopItemName"];
                        nwNewRow["消费子项"] = dr6["ShopServName"];
                        nwNewRow["数量"] = dr6["ItemNum"];
                        if (dr6["ItemNum"] != null && dr6["ItemTal"] != null && !string.IsNullOrEmpty(dr6["ItemNum"].ToString()) && !string.IsNullOrEmpty(dr6["ItemTal"].ToString()))
                        {
                            // Like plain services, the signed quantity is multiplied in with no
                            // return handling.
                            tolserval = Convert.ToInt32(dr6["ItemNum"]) * Convert.ToDecimal(dr6["ItemTal"].ToString());
                            // mealSerTotal joins mealProTotal in the receivable and difference
                            // figures, with no discount applied.
                            mealSerTotal += tolserval;
                        }
                        exptMain.Rows.Add(nwNewRow);
                        //增加一行记录
                        preRow++;
                    }

                    // 查询充值记录
                    DataTable rechargeDt = AccessHelper.ExecuteDataSet(selRecords + "WHERE CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    //判断是否存在充值记录
                    if (rechargeDt.Rows.Count == 1)
                    {
                        // An aggregate query with no GROUP BY yields one row even when no recharge
                        // matches. In that case the sums are DBNull and 充值金额 ends up DBNull.
                        exptMain.Rows[preToralRowVale]["充值金额"] = rechargeDt.Rows[0]["MemRechargeValue"];
                        decimal rechargeRate = 0;
                        if (rechargeDt.Rows[0]["MemRechargeValue"] != null && !string.IsNullOrEmpty(rechargeDt.Rows[0]["MemRechargeValue"].ToString()))
                        {
                            // Only the sign of the value is used. DBNull gives "" and leaves the
                            // rate at 0.
                            rechargeRate = Convert.ToInt32(rechargeDt.Rows[0]["MemRechargeValue"]);
                        }
                        // 充值率 is 100 when any recharge amount is positive and 0 otherwise. It is
                        // not a ratio of paid to credited value.
                        exptMain.Rows[preToralRowVale]["充值率"] = rechargeRate > 0 ? 100 : 0;
                        // 实际充值 is the summed PayPrice, which is DBNull when the bill has no
                        // recharge rows.
                        exptMain.Rows[preToralRowVale]["实际充值"] = rechargeDt.Rows[0]["PayPrice"];
                    }
                    // 定义商品应收金额,服务应收金额,标准价格商品,标准价格服务
                    decimal proStandardMoney = 0;
                    decimal serStandardMoney = 0;
                    // 折扣规则
                    if (exptMain.Rows[preToralRowVale]["商品标准价格折扣"] != null)
                    {
                        // The outer check always passes because cells are never null. The discount
                        // choice is made here: a blank ProRate means no discount.
                        if (!string.IsNullOrEmpty(dtMain.Rows[row]["商品标准价格折扣"].ToString()))
                        {
                            // ProRate is read as a whole-number percent. For example, 85 × 200 /
                            // 100 = 170. Convert.ToInt32 rounds a fractional rate to the nearest
                            // integer first.
                            proStandardMoney = Convert.ToInt32(dtMain.Rows[row]["商品标准价格折扣"]) * proRow / 100;
                        }
                        else
                        {
                            // A blank rate means the full undiscounted product value is used as
                            // receivable.
                            proStandardMoney = proRow;
                        }
                    }
                    if (exptMain.Rows[preToralRowVale]["服务标准价格折扣"] != null)
                    {
                        if (!string.IsNullOrEmpty(dtMain.Rows[row]["服务标准价格折扣"].ToString()))
                        {
                            // Same rule for services. For example, SerRate 90 and serRow 120 give
                            // 108.
                            serStandardMoney = Convert.ToInt32(dtMain.Rows[row]["服务标准价格折扣"]) * serRow / 100;
                        }
                        else
                        {
                            // A blank service rate leaves the service total undiscounted.
                            serStandardMoney = serRow;
                        }
                    }
                    // Written as strings with two decimals. For example, 170 becomes "170.00".
                    exptMain.Rows[preToralRowVale]["商品标准应收金额"] = proStandardMoney.ToString("0.00");
                    exptMain.Rows[preToralRowVale]["服务标准应收金额"] = serStandardMoney.ToString("0.00");
                    // 退货 holds the summed negative quantities from product and package-product
                    // lines. It is 0 when nothing was returned.
                    exptMain.Rows[preToralRowVale]["退货"] = mealtotalsum;
                    // Charged amount minus all computed receivables. For example, 300 − 170 − 108
                    // − 0 − 0 = 22.00. This replaces any earlier difference written for the row.
                    exptMain.Rows[preToralRowVale]["差异"] = (conPrice - proStandardMoney - serStandardMoney - mealSerTotal - mealProTotal).ToString("0.00");
                    // The receivable replaces the database RatePrice with the computed total. For
                    // example, 108 + 170 + 0 + 0 = 278.00.
                    exptMain.Rows[preToralRowVale]["应收单价"] = (serStandardMoney + proStandardMoney + mealSerTotal + mealProTotal).ToString("0.00");

                    // The undiscounted product and service values go into the standard-price
                    // columns, next to their discounted receivables.
                    exptMain.Rows[preToralRowVale]["商品标准价格"] = proRow.ToString("0.00");
                    exptMain.Rows[preToralRowVale]["服务标准价格"] = serRow.ToString("0.00");

                    // 下一主记录所在行
                    preToralRowVale = preRow;
                }
            }
            #region
            // Runs over every row, summary and detail. Detail rows mostly have blank id cells and
            // are left alone, except for the colour and employee columns, which are set to null
            // when no positive id is found.
            foreach (DataRow dr1 in exptMain.Rows)
            {
                if (dr1["车系"] != null && !string.IsNullOrEmpty(dr1["车系"].ToString()))
                {
                    // -1 marks a car with no series and becomes an empty cell. Any other id is
                    // resolved to its version text, or "" when the lookup finds nothing.
                    if (Convert.ToInt32(dr1["车系"]) != -1)
                    {
                        CarEmissentialInfoEntity cee = CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(Convert.ToInt32(dr1["车系"]));
                        if (cee != null)
                        {
                            // The numeric series id is replaced by the version name. This only
                            // works because the column was converted to string before rows were
                            // added.
                            dr1["车系"] = cee.CusCarEssentialVersion;
                        }
                        else
                        {
                            dr1["车系"] = "";
                        }
                    }
                    else
                    {
                        dr1["车系"] = "";
                    }
                }
                if (dr1["车型"] != null && !string.IsNullOrEmpty(dr1["车型"].ToString()))
                {
                    // This column treats 1, not -1, as the no-type value. Other ids are resolved
                    // through the dictionary lookup.
                    if (Convert.ToInt32(dr1["车型"]) != 1)
                    {
                        DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(Convert.ToInt32(dr1["车型"]));
                        if (de != null)
                        {
                            // DicName replaces the stored type id. A missing entry becomes "".
                            dr1["车型"] = de.DicName;
                        }
                        else
                        {
                            dr1["车型"] = "";
                        }
                    }
                    else
                    {
                        dr1["车型"] = "";
                    }
                }
                // Payment method ids are resolved through the same dictionary lookup. An unknown
                // id becomes "".
                if (dr1["付款方式"] != null && !string.IsNullOrEmpty(dr1["付款方式"].ToString()))
                {
                    DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(Convert.ToInt32(dr1["付款方式"]));
                    dr1["付款方式"] = (de == null) ? "" : de.DicName;
                }
                // 状态
                if (dr1["付款状态"] != null && !string.IsNullOrEmpty(dr1["付款状态"].ToString()))
                {
                    // Any stored value other than "0", including 1 or 2, is shown as paid.
                    dr1["付款状态"] = dr1["付款状态"].ToString() == "0" ? "未付款" : "已付款";
                }
                //性别
                if (dr1["车主性别"] != null && !string.IsNullOrEmpty(dr1["车主性别"].ToString()))
                    dr1["车主性别"] = dr1["车主性别"].ToString() == "0" ? "女" : "男";
                // 客户类型  [会员类型]
                if (dr1["客户类型"] != null && !string.IsNullOrEmpty(dr1["客户类型"].ToString()))
                    dr1["客户类型"] = dr1["客户类型"].ToString() == "0" ? "普通" : dr1["客户类型"].ToString() == "1" ? "会员" : "其他";
                // 客户会员类型
                if (dr1["会员类型"] != null && !string.IsNullOrEmpty(dr1["会员类型"].ToString()))
                {
                    // -1 means no VIP type. Other ids are looked up by VipTypeBLLBase.
                    if (Convert.ToInt32(dr1["会员类型"]) == -1)
                    {
                        dr1["会员类型"] = "";
                    }
                    else
                    {
                        VipTypeEntity vt = VipTypeBLLBase.Get_VipTypeEntity(Convert.ToInt32(dr1["会员类型"].ToString()));
                        // The VIP type name replaces the id copied from CusMembership on the
                        // summary row.
                        dr1["会员类型"] = vt == null ? "" : vt.VipTypeName;
                    }
                }
                // 是否充值会员
                if (dr1["是否充值会员"] != null && !string.IsNullOrEmpty(dr1["是否充值会员"].ToString()))
                {
                    // Any positive balance counts as 是. Zero or a negative balance becomes 否.
                    dr1["是否充值会员"] = Convert.ToDecimal(dr1["是否充值会员"]) > 0 ? "是" : "否";
                }
                // 颜色
                int colorId = -1;
                // These ids start at -1 for every row, so a blank cell falls into the null branch
                // below.
                int operatorid = -1;
                int fzrid = -1;
                int tableid = -1;
                if (dr1["颜色"] != null && !string.IsNullOrEmpty(dr1["颜色"].ToString()))
                {
                    colorId = Convert.ToInt32(dr1["颜色"]);
                }
                // Only positive colour ids are looked up. 0, negative or blank values give a null
                // cell.
                if (colorId > 0)
                {
                    DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(colorId);
                    dr1["颜色"] = de == null ? "" : de.DicName;

                }
                else
                {
                    // Assigning null clears the cell, and detail rows also pass through here
                    // because their colour cell is blank.
                    dr1["颜色"] = null;
                }
                // 操作者  不能查询赋值''，数据库字段还是null
                if (dr1["操作者"] != null && !string.IsNullOrEmpty(dr1["操作者"].ToString()))
                {
                    operatorid = Convert.ToInt32(dr1["操作者"]);
                }
                // Employee ids are resolved the same way as colours: positive ids only, with ""
                // for an unknown employee.
                if (operatorid > 0)
                {
                    ShopEmployeeEntity sed = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(operatorid);
                    dr1["操作者"] = sed == null ? "" : sed.ShopEmpName;
                }
                else
                {
                    // Zero, negative or blank operator ids leave the cell cleared.
                    dr1["操作者"] = null;
                }
                // 负责人
                if (dr1["负责人"] != null && !string.IsNullOrEmpty(dr1["负责人"].ToString()))
                {
                    fzrid = Convert.ToInt32(dr1["负责人"]);
                }
                // The responsible-person id follows the same positive-only lookup.
                if (fzrid > 0)
                {
                    ShopEmployeeEntity sed1 = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(fzrid);
                    dr1["负责人"] = sed1 == null ? "" : sed1.ShopEmpName;
                }
                else
                {
                    dr1["负责人"] = null;
                }
                // 填写人
                if (dr1["填表人"] != null && !string.IsNullOrEmpty(dr1["填表人"].ToString()))
                {
                    tableid = Convert.ToInt32(dr1["填表人"]);
                }
                // The form-filler id uses the same rule as the other two employee columns.
                if (tableid > 0)
                {
                    ShopEmployeeEntity sed2 = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(tableid);
                    dr1["填表人"] = sed2 == null ? "" : sed2.ShopEmpName;
                }
                else
                {
                    dr1["填表人"] = null;
                }
            }
            #endregion
            // 去掉辅助列
            exptMain.Columns.Remove("UserId");
            // The helper id columns are dropped last. The loop above reads ids from dtMain, not
            // exptMain, so removal has no effect on the calculations.
            exptMain.Columns.Remove("CusCarId");
            exptMain.Columns.Remove("CusConsumptionId");
            // 导出
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Offers only the .xls pattern. The chosen path is passed on as typed.
            saveFileDialog.Filter = " excel files(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            // Cancelling the dialog ends the method without writing anything. The built table is
            // simply discarded.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    // Excel.DataTableToExcel writes exptMain, with its Chinese column headers, to
                    // the chosen path.
                    Excel.DataTableToExcel(exptMain, saveFileDialog.FileName);
                }
                catch (Exception e)
                {
                    // Any exception during writing shows this message. The method then returns
                    // normally.
                    MessageBox.Show("导出Excel文件遇到问题，请检查此计算机MicroSoft Office是否安装正确！");
                }
            }
        }

        /// <summary>
        /// 销售查询报表
        /// </summary>
        /// <param name="cusConIsPay"></param>
        /// <param name="bDateTime"></param>
        /// <param name="eDateTime"></param>
        /// <returns></returns>
        public int SalesSortExport(int cusConIsPay, DateTime bDateTime, DateTime eDateTime)
        {
            string memberSql = "";
            // Resets both shared fields so filters from a previous export on this instance are not
            // reused.
            TableStr = "";
            Where = "";
            // Same pay-status rule as the detailed export: negative means no filter.
            if (cusConIsPay > -1)
            {
                Where += " AND CusConsumption.CusConIsPay = " + cusConIsPay + " ";
            }
            if (!string.IsNullOrEmpty(bDateTime.ToString()))
            {
                // Same strict date bounds as SalesInfoExport. Bills stamped exactly at either end
                // are excluded.
                Where += " AND CusConsumption.CreatDate > #" + bDateTime + "#";
            }
            if (!string.IsNullOrEmpty(eDateTime.ToString()))
            {
                Where += " AND CusConsumption.CreatDate < #" + eDateTime + "#";
            }
            // 查询字段
            string selFields = "SELECT CustomerUser.UserId AS UserId, CustomerCar.CusCarId, CusConsumption.CusConsumptionId, CreatDate as 日期, "
                                + "'' AS 会员卡号, "
                                + "CustomerUser.Username AS 车主姓名, CustomerUser.UserSex AS 车主性别, CustomerUser.Usertype AS 客户类型, '' AS 会员类型, '' AS 是否充值会员, CustomerUser.Mobile AS 车主手机号, CustomerUser.UserAdress AS 家庭地址, CustomerUser.WorkUnit AS 工作单位, CustomerUser.IdNo AS 身份证号, CustomerUser.BirthDay AS 生日, "
                                + "CustomerCar.CusCarCode AS 车牌号, CustomerCar.BuyDate AS 购车日期, CustomerCar.CusCarBrand AS 品牌, CustomerCar.CarSeriesId AS 车系, CustomerCar.CusCarType AS 车型, CustomerCar.FrameNo AS 车架号, CustomerCar.EngineNo AS 发动机号, CustomerCar.CarColor AS 颜色, CustomerCar.PhotoPath AS 图片, CustomerCar.CarActual AS 行驶里程, "
                                + "Payment AS 付款方式, '' AS 充值金额, '' AS 充值率, '' AS 实际充值, '' as 商品标准应收金额, ProRate AS 商品标准价格折扣, '' as 服务标准应收金额, SerRate AS 服务标准价格折扣, '' as 套餐总金额, '' AS 退货, RatePrice AS 应收单价, CusConPrice AS 实收金额, '' as 差异, CusConIsPay AS 付款状态, CusConsumption.Point as 产生的积分,"
                                 + "ShopUser.ShopName as 门店, CusConsumption.CreatwUserId as 操作者,CusConsumption.ResponsibleId as 负责人,CusConsumption.FillId as 填表人"
                                + " FROM ((CusConsumption LEFT JOIN CustomerUser ON CusConsumption.CusConIsMember = CustomerUser.UserId) LEFT JOIN CustomerCar ON CusConsumption.CusCarId = CustomerCar.CusCarId) LEFT JOIN ShopUser ON CusConsumption.ShopId = ShopUser.ShopId "
                                + " WHERE " + Where;
            //条件
            Where = "";

            // 金额查询Sql语句


            string selTotalProRow = "SELECT SUM(ConDetilsTal * ConDetilsNum) as taltol FROM ConDetils ";

            string selTotalSerRow = "SELECT SUM(ConDetilsTal * ConDetilsNum) as taltol FROM ConDetilsServ ";


            //充值信息查询
            string selRecords = "SELECT Sum(MemRechargeValue) AS MemRechargeValue, Sum(PayPrice) AS PayPrice FROM MemberShipRecharge LEFT JOIN CusConsumption ON MemberShipRecharge.CusConsumptionId = CusConsumption.CusConsumptionId ";

            // Sums ConDetilsTal of every package line on the bill, with no quantity factor and no
            // package-item breakdown.
            string sgMealSer = "SELECT SUM(ConDetilsMeal.ConDetilsTal) as taltol FROM ConDetilsMeal ";

            #region

            // 加载主表
            DataTable dtMain = AccessHelper.ExecuteDataSet(selFields).Tables[0];
            // 克隆导出表结构
            DataTable exptMain = dtMain.Clone();
            //转换表中列类型
            exptMain.Columns["付款方式"].DataType = typeof(string);
            // Must run before any row is added, for the same reason as in SalesInfoExport. The
            // lookup pass writes names into these columns.
            exptMain.Columns["付款状态"].DataType = typeof(string);
            exptMain.Columns["车主性别"].DataType = typeof(string);
            exptMain.Columns["客户类型"].DataType = typeof(string);
            exptMain.Columns["颜色"].DataType = typeof(string);
            exptMain.Columns["操作者"].DataType = typeof(string);
            exptMain.Columns["负责人"].DataType = typeof(string);
            exptMain.Columns["填表人"].DataType = typeof(string);
            exptMain.Columns["会员类型"].DataType = typeof(string);
            exptMain.Columns["车系"].DataType = typeof(string);
            exptMain.Columns["车型"].DataType = typeof(string);
            // 循环显示消费项目
            if (dtMain.Rows.Count > 0)
            {
                // 记录初始行
                int preToralRowVale = 0;
                // 移动行索引 用于记录总行数
                int preRow = 0;
                // 外循环主表
                for (int row = 0; row < dtMain.Rows.Count; row++)
                {
                    // 定义导入行
                    DataRow newRow = exptMain.NewRow();
                    // 向导入行赋值
                    for (int column = 0; column < dtMain.Columns.Count; column++)
                    {
                        // Copies the bill row by column index into its cloned twin. No detail rows
                        // follow in this export, so preRow grows by one per bill and
                        // preToralRowVale always equals row.
                        newRow[column] = dtMain.Rows[row][column];
                    }
                    // 添加行
                    exptMain.Rows.Add(newRow);
                    //增加一行记录
                    preRow++;
                    // 计算差异
                    decimal priceRate = 0;
                    decimal conPrice = 0;
                    decimal customerId = 0;
                    decimal customertype = 0;
                    // Uses the same blank check as the detailed export: DBNull turns into "" and
                    // leaves the value at 0.
                    if (dtMain.Rows[row]["应收单价"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["应收单价"].ToString()))
                    {
                        priceRate = Convert.ToDecimal(dtMain.Rows[row]["应收单价"].ToString());
                    }
                    if (dtMain.Rows[row]["实收金额"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["实收金额"].ToString()))
                    {
                        conPrice = Convert.ToDecimal(dtMain.Rows[row]["实收金额"].ToString());
                    }
                    if (dtMain.Rows[row]["UserId"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["UserId"].ToString()))
                    {
                        customerId = Convert.ToDecimal(dtMain.Rows[row]["UserId"].ToString());
                    }
                    if (priceRate != conPrice)
                    {
                        exptMain.Rows[preToralRowVale]["差异"] = conPrice - priceRate;

                    }
                    // 判断消费项目是否可用
                    if (string.IsNullOrEmpty(dtMain.Rows[row]["CusConsumptionId"].ToString()))
                        break;
                    // 记录Id
                    int conId = int.Parse(dtMain.Rows[row]["CusConsumptionId"].ToString());
                    if (dtMain.Rows[row]["客户类型"] != null && !string.IsNullOrEmpty(dtMain.Rows[row]["客户类型"].ToString()))
                    {
                        customertype = int.Parse(dtMain.Rows[row]["客户类型"].ToString());
                    }
                    // Membership is only looked up for non-zero customer types that have a user
                    // id.
                    if (customertype != 0 && customerId > 0)
                    {
                        memberSql = "select CusMembership.UserId, CusMembership.CusMemberCode,CusMembership.CusMemberType,CusMembership.CusMemberBal from CusMembership left join CustomerUser on CusMembership.UserId = CustomerUser.UserId Where CustomerUser.UserId = " + customerId;
                        try
                        {
                            // The first matching membership row fills the card number, VIP type
                            // and balance. The break stops after it.
                            DataTable dtMember = AccessHelper.ExecuteDataSet(memberSql).Tables[0];
                            foreach (DataRow row1 in dtMember.Rows)
                            {
                                exptMain.Rows[preToralRowVale]["会员卡号"] = row1["CusMemberCode"];
                                exptMain.Rows[preToralRowVale]["会员类型"] = row1["CusMemberType"];
                                exptMain.Rows[preToralRowVale]["是否充值会员"] = row1["CusMemberBal"];
                                break;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failed membership query aborts the whole export with -1 before any
                            // file dialog is shown.
                            return -1;
                        }
                    }
                    // proRowStr查询消费标准总金额

                    DataTable proRowDt = AccessHelper.ExecuteDataSet(selTotalProRow + " where CusConsumptionId = " + conId).Tables[0];
                    // 构建Linq to datatable lable代表列名
                    decimal proRow = 0;
                    decimal serRow = 0;
                    decimal mealRow = 0;
                    // The aggregate query returns one row. Its taltol is DBNull when the bill has
                    // no product lines, and that maps to 0. For example, no lines gives proRow =
                    // 0.
                    proRow += (from proRows in proRowDt.Rows.Cast<DataRow>()
                               where proRows["taltol"] != null
                               select Convert.ToDecimal(proRows["taltol"] == DBNull.Value ? 0 : proRows["taltol"])).Sum();
                    // 查询服务金额
                    DataTable serRowDt = AccessHelper.ExecuteDataSet(selTotalSerRow + " where CusConsumptionId = " + conId).Tables[0];
                    // Uses the same DBNull-to-0 rule for the signed service total from
                    // ConDetilsServ.
                    serRow += (from serRows in serRowDt.Rows.Cast<DataRow>()
                               where serRows["taltol"] != null
                               select Convert.ToDecimal(serRows["taltol"] == DBNull.Value ? 0 : serRows["taltol"])).Sum();
                    DataTable mealRowDt = AccessHelper.ExecuteDataSet(sgMealSer + " where CusConsumptionId = " + conId).Tables[0];
                    // mealRow is the package total. It is added to the receivable without any
                    // discount.
                    mealRow += (from mealRows in mealRowDt.Rows.Cast<DataRow>()
                                where mealRows["taltol"] != null
                                select Convert.ToDecimal(mealRows["taltol"] == DBNull.Value ? 0 : mealRows["taltol"])).Sum();
                    // 查询充值记录
                    DataTable rechargeDt = AccessHelper.ExecuteDataSet(selRecords + "WHERE CusConsumption.CusConsumptionId = " + conId).Tables[0];
                    //判断是否存在充值记录
                    if (rechargeDt.Rows.Count == 1)
                    {
                        // Uses the same recharge handling as the detailed export. A bill without
                        // recharge rows gets DBNull sums.
                        exptMain.Rows[preToralRowVale]["充值金额"] = rechargeDt.Rows[0]["MemRechargeValue"];
                        decimal rechargeRate = 0;
                        if (rechargeDt.Rows[0]["MemRechargeValue"] != null && !string.IsNullOrEmpty(rechargeDt.Rows[0]["MemRechargeValue"].ToString()))
                        {
                            rechargeRate = Convert.ToInt32(rechargeDt.Rows[0]["MemRechargeValue"]);
                        }
                        // 充值率 is 100 for any positive recharge amount and 0 otherwise.
                        exptMain.Rows[preToralRowVale]["充值率"] = rechargeRate > 0 ? 100 : 0;
                        exptMain.Rows[preToralRowVale]["实际充值"] = rechargeDt.Rows[0]["PayPrice"];
                    }
                    // 定义商品应收金额,服务应收金额,标准价格商品,标准价格服务
                    decimal proStandardMoney = 0;
                    decimal serStandardMoney = 0;
                    // 折扣规则
                    if (exptMain.Rows[preToralRowVale]["商品标准价格折扣"] != null)
                    {
                        if (!string.IsNullOrEmpty(dtMain.Rows[row]["商品标准价格折扣"].ToString()))
                        {
                            // ProRate is a whole-number percent. For example, 80 × 250 / 100 =
                            // 200.
                            proStandardMoney = Convert.ToInt32(dtMain.Rows[row]["商品标准价格折扣"]) * proRow / 100;
                        }
                        else
                        {
                            proStandardMoney = proRow;
                        }
                    }
                    if (exptMain.Rows[preToralRowVale]["服务标准价格折扣"] != null)
                    {
                        if (!string.IsNullOrEmpty(dtMain.Rows[row]["服务标准价格折扣"].ToString()))
                        {
                            // Uses the same percent rule for services. A blank SerRate keeps the
                            // full total.
                            serStandardMoney = Convert.ToInt32(dtMain.Rows[row]["服务标准价格折扣"]) * serRow / 100;
                        }
                        else
                        {
                            serStandardMoney = serRow;
                        }
                    }
                    exptMain.Rows[preToralRowVale]["商品标准应收金额"] = proStandardMoney.ToString("0.00");
                    exptMain.Rows[preToralRowVale]["服务标准应收金额"] = serStandardMoney.ToString("0.00");
                    // This export does not separate returns, because signed sums already net them
                    // out. 退货 is always 0 here.
                    exptMain.Rows[preToralRowVale]["退货"] = 0;
                    // CusConPrice  实收金额
                    exptMain.Rows[preToralRowVale]["差异"] = (conPrice - proStandardMoney - serStandardMoney - mealRow).ToString("0.00");
                    // For example, with services 90, products 200 and packages 60, the receivable
                    // is 350.00. If 360 was charged, 差异 above is 10.00.
                    exptMain.Rows[preToralRowVale]["应收单价"] = (serStandardMoney + proStandardMoney + mealRow).ToString("0.00");
                    // 下一主记录所在行
                    preToralRowVale = preRow;
                }
            }
            #endregion
            // 把查询出来DataTable进行优化处理 方便导出=====系列查询操作

            foreach (DataRow dr1 in exptMain.Rows)
            {//车系
                // Runs the same id-to-name conversions as the detailed export. Every row here is a
                // bill row.
                if (dr1["车系"] != null && !string.IsNullOrEmpty(dr1["车系"].ToString()))
                {

                    if (Convert.ToInt32(dr1["车系"]) != -1)
                    {
                        CarEmissentialInfoEntity cee = CarEmissentialInfoBLLBase.Get_CarEmissentialInfoEntity(Convert.ToInt32(dr1["车系"]));
                        if (cee != null)
                        {
                            dr1["车系"] = cee.CusCarEssentialVersion;
                        }
                        else
                        {
                            dr1["车系"] = "";
                        }
                    }
                    else
                    {
                        dr1["车系"] = "";
                    }

                }
                if (dr1["车型"] != null && !string.IsNullOrEmpty(dr1["车型"].ToString()))
                {
                    // As in the detailed export, 1 marks no car type here.
                    if (Convert.ToInt32(dr1["车型"]) != 1)
                    {
                        DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(Convert.ToInt32(dr1["车型"]));
                        if (de != null)
                        {
                            dr1["车型"] = de.DicName;

                        }
                        else
                        {
                            dr1["车型"] = "";
                        }
                    }
                    else
                    {
                        dr1["车型"] = "";
                    }
                }
                // 付款方式
                if (dr1["付款方式"] != null && !string.IsNullOrEmpty(dr1["付款方式"].ToString()))
                {
                    // Payment method ids become dictionary names. An unknown id becomes "".
                    DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(Convert.ToInt32(dr1["付款方式"]));
                    dr1["付款方式"] = (de == null) ? "" : de.DicName;
                }
                // 状态
                if (dr1["付款状态"] != null && !string.IsNullOrEmpty(dr1["付款状态"].ToString()))
                {
                    // "0" is unpaid; any other value is shown as paid.
                    dr1["付款状态"] = dr1["付款状态"].ToString() == "0" ? "未付款" : "已付款";
                }
                //性别
                if (dr1["车主性别"] != null && !string.IsNullOrEmpty(dr1["车主性别"].ToString()))
                    dr1["车主性别"] = dr1["车主性别"].ToString() == "0" ? "女" : "男";
                // 客户类型  [会员类型]
                if (dr1["客户类型"] != null && !string.IsNullOrEmpty(dr1["客户类型"].ToString()))
                    dr1["客户类型"] = dr1["客户类型"].ToString() == "0" ? "普通" : dr1["客户类型"].ToString() == "1" ? "会员" : "其他";
                // 客户会员类型
                if (dr1["会员类型"] != null && !string.IsNullOrEmpty(dr1["会员类型"].ToString()))
                {
                    // -1 clears the VIP type; other ids are replaced by the type name or "".
                    if (Convert.ToInt32(dr1["会员类型"]) == -1)
                    {
                        dr1["会员类型"] = "";
                    }
                    else
                    {
                        VipTypeEntity vt = VipTypeBLLBase.Get_VipTypeEntity(Convert.ToInt32(dr1["会员类型"].ToString()));
                        dr1["会员类型"] = vt == null ? "" : vt.VipTypeName;
                    }
                }
                // 是否充值会员
                if (dr1["是否充值会员"] != null && !string.IsNullOrEmpty(dr1["是否充值会员"].ToString()))
                {
                    // The raw balance becomes 是 when positive and 否 otherwise.
                    dr1["是否充值会员"] = Convert.ToDecimal(dr1["是否充值会员"]) > 0 ? "是" : "否";
                }
                // 颜色
                int colorId = -1;
                int operatorid = -1;
                int fzrid = -1;
                int tableid = -1;
                if (dr1["颜色"] != null && !string.IsNullOrEmpty(dr1["颜色"].ToString()))
                {
                    colorId = Convert.ToInt32(dr1["颜色"]);
                }
                // Colour ids of 0 or less, and blank cells, leave the cell null.
                if (colorId > 0)
                {
                    DictionaryEntity de = Dictionary_BLLSub.Get_DictionaryById(colorId);
                    dr1["颜色"] = de == null ? "" : de.DicName;

                }
                else
                {
                    dr1["颜色"] = null;
                }
                // 操作者  不能查询赋值''，数据库字段还是null
                if (dr1["操作者"] != null && !string.IsNullOrEmpty(dr1["操作者"].ToString()))
                {
                    operatorid = Convert.ToInt32(dr1["操作者"]);
                }
                // The three employee columns use the same positive-id lookup. A missing employee
                // becomes "".
                if (operatorid > 0)
                {
                    ShopEmployeeEntity sed = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(operatorid);
                    dr1["操作者"] = sed == null ? "" : sed.ShopEmpName;
                }
                else
                {
                    dr1["操作者"] = null;
                }
                // 负责人
                if (dr1["负责人"] != null && !string.IsNullOrEmpty(dr1["负责人"].ToString()))
                {
                    fzrid = Convert.ToInt32(dr1["负责人"]);
                }
                if (fzrid > 0)
                {
                    ShopEmployeeEntity sed1 = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(fzrid);
                    dr1["负责人"] = sed1 == null ? "" : sed1.ShopEmpName;
                }
                else
                {
                    dr1["负责人"] = null;
                }
                // 填写人
                if (dr1["填表人"] != null && !string.IsNullOrEmpty(dr1["填表人"].ToString()))
                {
                    tableid = Convert.ToInt32(dr1["填表人"]);
                }
                if (tableid > 0)
                {
                    ShopEmployeeEntity sed2 = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(tableid);
                    dr1["填表人"] = sed2 == null ? "" : sed2.ShopEmpName;
                }
                else
                {
                    dr1["填表人"] = null;
                }
            }
            #region 去掉Id
            // 去掉辅助列
            exptMain.Columns.Remove("UserId");
            // Drops the helper id columns so only labelled report columns reach the file.
            exptMain.Columns.Remove("CusCarId");
            exptMain.Columns.Remove("CusConsumptionId");
            #endregion
            // 导出
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Only the .xls filter is offered. The dialog reopens in its previous folder state
            // because RestoreDirectory is set.
            saveFileDialog.Filter = " excel files(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            // A cancelled dialog falls through to return 1, the same code as a successful save.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    // Writes the summary table to the chosen path.
                    Excel.DataTableToExcel(exptMain, saveFileDialog.FileName);
                }
                catch (Exception e)
                {
                    // A write failure returns 0 and shows no message. The caller decides how to
                    // report it.
                    return 0;
                }
            }
            // 1 is returned both after a save and when the user cancels. An empty result set also
            // reaches here and produces a file holding only headers.
            return 1;

        }
    }
}
