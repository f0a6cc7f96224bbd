/*
 * Checks the program's screenless classes, and one report form, against rows each test inserts
 * with raw SQL. Each test seeds rows through the Sql, Finance, Member and Bill helpers. It then
 * calls a manager, query, report or helper class as that class's form would, and compares the
 * tables, totals or files it gets with figures worked out by hand. Open, inherited from FormTest,
 * reloads the shop parameters and starts a fresh main window. Some tests start vsftpd or a Python
 * SMTP server on loopback ports and kill it in a finally block; exports run inside
 * FormDriver.SavingAs so their save dialogs are given a file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Common;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm;
using AlmeRio.ShopForm.Finance;
using AlmeRio.ShopForm.PopControl.Manage;
using AlmeRio.ShopForm.Query;
using AlmeRio.ShopForm.Report;
using AlmeRio.ShopForm.SystemSetting;
using Xunit;

namespace AlmeRio.Tests
{
    /// <summary>The classes without a screen (finance, queries, reports, settings, helpers), called as their callers would.</summary>
    public class ScreenlessClassTests : FormTest
    {
        /// <summary>
        /// Computed once for the class, in the same text form as the CreateDate and CreatDate
        /// values, so rows seeded "today" fall inside the DateTime.Today ranges the queries are
        /// given.
        /// </summary>
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public ScreenlessClassTests()
        {
            ShopParameter.Load();
        }

        private static int Sql(string sql, params object[] args)
        {
            return AccessHelper.ExecuteInsert(sql, args);
        }

        /// <summary>
        /// Every row gets shop 1 and recipient '房东'; unless given, FinanceType is 6 and the date is
        /// Today.
        /// </summary>
        private static int Finance(int state, int type, decimal total, string code = "", int kind = 0, int financeType = 6, int cusConId = 0, string date = null, int use = 0, int fillId = 0)
        {
            return Sql("INSERT INTO Finance (State, Type, Total, Code, Kind, FinanceType, CusConId, CreateDate, Use, FillId, ShopId, Recipient) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,1,'房东')",
                state, type, total, code, kind, financeType, cusConId, date ?? Today, use, fillId);
        }

        [Fact]
        public void FinanceLedgerFiltersPageAndNamesCodes()
        {
            // Of these three rows, the first query returns only the first (state 0, kind 3, use
            // 20011, filled by employee 1); the second has state 1 and the third is two months
            // old.
            Finance(0, 0, 100m, kind: 3, use: 20011, fillId: 1);
            Finance(1, 1, 250.5m, kind: 1, financeType: 0);
            Finance(0, 0, 30m, date: DateTime.Now.AddMonths(-2).ToString("yyyy-MM-dd HH:mm:ss"));
            int pageCount, rowCount;
            decimal total;
            var dt = new FinanceManage().GetFinances(0, -1, -1, "房", DateTime.Today.AddDays(-1), DateTime.Today, "", "", 1, out pageCount, out rowCount, out total);
            var row = dt.Rows.Cast<DataRow>().Single();
            // Codes come back as names: type 0 as 已付, kind 3 as 费用, finance type 6 as 其它, use
            // 20011 as 房租 and employee 1 as 店长.
            Assert.Equal(new object[] { "已付", "费用", "其它", "房租", "店长" }, new[] { row["Type"], row["Kind"], row["FinanceType"], row["Use"], row["FillId"] });
            Assert.Equal(1, rowCount);
            // The expected total is 250.5 − (100 + 30) = 120.5: the state-1 row adds and the other
            // two subtract, the two-month-old row included, though the table holds one row.
            Assert.Equal(250.5m - 130m, total);
            // A query that finds no row gives null, not an empty table.
            Assert.Null(new FinanceManage().GetFinances(1, -1, 0, "", DateTime.Today, DateTime.Today, "", "", 1, out pageCount, out rowCount, out total));
        }

        [Fact]
        public void PayablesAndReceivablesListTheirStateOfThisShop()
        {
            Finance(1, 1, 1234.5m, use: 20011);
            Finance(0, 0, 80m, fillId: 1);
            // State 1 like the first row, but in shop 2: the Single below checks that it is not
            // listed.
            Sql("INSERT INTO Finance (State, Type, Total, CreateDate, ShopId) VALUES (1, 0, 5, @p0, 2)", Today);
            int pageCount, rowCount;
            var pay = new FinancePayManage().GetFinancePaies(0, -1, "", DateTime.Today, DateTime.Today, "", "", 1, out pageCount, out rowCount);
            Assert.Equal("应付", pay.Rows.Cast<DataRow>().Single()["Type"]);
            Assert.Equal("房租", pay.Rows[0]["Use"]);
            var receive = new FinanceReceiveManage().GetFinancePaies(0, -1, "", DateTime.Today, DateTime.Today, "", "", 1, out pageCount, out rowCount);
            // Employee 1 is shown as 店长 and the total with two decimals.
            Assert.Equal(new object[] { "已收", "店长", "80.00" }, new[] { receive.Rows[0]["Type"], receive.Rows[0]["FillId"], receive.Rows[0]["Total"] });
            // The use list starts with the 请选择 placeholder, then use 20011.
            Assert.Equal(new[] { "--请选择--", "房租" }, new FinancePayManage().GetFinanceUseAll().Take(2).Select(d => d.DicName));
            Assert.Equal("房租", new FinanceReceiveManage().GetFinanceUse(20011).DicName);
        }

        /// <summary>A bill LTD001 (product 1 ×2 at 100, service 50, package 7 at 80), a sales order S001 (60, product 2 ×1), a refund of 20, labour 15.</summary>
        private static void SeedBusiness()
        {
            int bill = Sql("INSERT INTO CusConsumption (CusConCode, CreatDate) VALUES ('LTD001', @p0)", Today);
            // X001 lacks the LTD prefix: its 999 product line is kept out of the detail totals,
            // while its 999 finance row still counts in the plain revenue total.
            int other = Sql("INSERT INTO CusConsumption (CusConCode, CreatDate) VALUES ('X001', @p0)", Today);
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsNum, ConDetilsTal) VALUES (@p0, 1, 2, 100)", bill);
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsNum, ConDetilsTal) VALUES (@p0, 1, 1, 999)", other);
            Sql("INSERT INTO ConDetilsServ (CusConsumptionId, ShopServId, ConDetilsTal) VALUES (@p0, 1, 50)", bill);
            Sql("INSERT INTO ConDetilsMeal (CusConsumptionId, MealId, ConDetilsTal) VALUES (@p0, 7, 80)", bill);
            // Package 7 holds product 2 three times and a product 999 that has no product row.
            Sql("INSERT INTO MealItemInfo (MealId, ProdId, ItemNum) VALUES (7, 2, 3)");
            Sql("INSERT INTO MealItemInfo (MealId, ProdId, ItemNum) VALUES (7, 999, 1)");
            int sales = Sql("INSERT INTO ProdSales (SalesCode, SalesPrice) VALUES ('S001', 60)");
            Sql("INSERT INTO ProdSalesDetils (SalesId, ProductId, ProductnUM) VALUES (@p0, 2, 1)", sales);
            Finance(0, 0, 230m, kind: 1, financeType: 0, cusConId: bill);
            Finance(0, 0, 999m, kind: 1, financeType: 0, cusConId: other);
            Finance(0, 0, 60m, kind: 1, financeType: 5, cusConId: sales);
            Finance(1, 0, 20m, kind: 1, financeType: 1);
            Finance(1, 0, 15m, code: "E", kind: 2);
            Finance(1, 0, 7m, code: "O", kind: 2);
            Finance(0, 0, 40m, code: "I", kind: 4);
            Finance(1, 0, 10m, code: "M", kind: 3);
        }

        [Fact]
        public void MainBusinessRevenueCountsOnlyBillsAndSalesOrdersOfTheirPrefix()
        {
            SeedBusiness();
            var manage = new MainBusinessManage();
            // 230 + 999 + 60 − 20 = 1269: every kind-1 row counts, and the state-1 refund
            // subtracts.
            Assert.Equal(230m + 999m + 60m - 20m, manage.GetMainBusinessTotal(" Kind = 1"));
            var detail = manage.GetMainBusinessDetailTotal(" Kind = 1");
            // Services 50, products 160 (the bill's 100 plus the sales order's 60) and packages
            // 80; the X001 line of 999 is left out.
            Assert.Equal(new[] { 50m, 160m, 80m }, detail.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Total"])));
            // No row has kind 9, so the detail gives null.
            Assert.Null(manage.GetMainBusinessDetailTotal(" Kind = 9"));
        }

        [Fact]
        public void MainBusinessCostQuickAndDetailedTotalsAgree()
        {
            SeedBusiness();
            var manage = new MainBusinessCostManage();
            // product 1: 200 × 2, package 7: product 2 at 30 × 3 (its missing product left out), labour 15
            Assert.Equal(400m + 90m + 15m, manage.GetMainBusinessCostTotal("FinanceType = 0", "Code = 'E'"));
            var detail = manage.GetMainBusinessCostDetailTotal("FinanceType IN (0, 5)", "Code = 'E'", "Code = 'O'");
            // The first row, 542, is the whole cost; products are 520 = 400 + 90 from the bill and
            // its package plus 30 for the sales order's product 2, then labour 15 and other 7; the
            // X001 bill's product is not costed.
            Assert.Equal(new[] { 400m + 90m + 30m + 15m + 7m, 520m, 15m, 7m }, detail.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Total"])));
        }

        [Fact]
        public void ProfitIsRevenueLessCostPlusOtherIncomeLessOtherExpense()
        {
            SeedBusiness();
            var dt = new ProfitFinanceManage().GetProfitFinanceDetailTotal(" Kind = 1", " FinanceType IN (0, 5) OR Code = 'E'", " Code = 'I'", " Code = 'M'");
            // Cost is 535, so profit is 1269 − 535 + 40 − 10 = 764, listed first and followed by
            // its four parts.
            decimal revenue = 1269m, cost = 400m + 90m + 30m + 15m;
            Assert.Equal(new[] { revenue - cost + 40m - 10m, revenue, cost, 40m, 10m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Total"])));
        }

        [Fact]
        public void OtherIncomeAndExpenseTotals()
        {
            SeedBusiness();
            var manage = new OtherBOPManage();
            Assert.Equal(40m, Convert.ToDecimal(manage.GetOtherBOPTotal(" Code = 'I'").Rows[0]["TotalMoney"]));
            var dt = manage.GetOtherBOPDetailTotal(" Code = 'M'", " Code = 'E'", " Code = 'none'", " Code = 'O'", " Code = 'I'");
            // Rows follow the five clauses: 40 − 10 − 15 − 0 − 7 = 8 first, then each part, and
            // the clause that matches nothing gives a 0 row rather than no row.
            Assert.Equal(new[] { 40m - 10m - 15m - 0m - 7m, 10m, 15m, 0m, 7m, 40m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Total"])));
        }

        private static int Member(int userId, int type, decimal balance, int state = 1)
        {
            // The card code is 'V' joined to the user id with SQLite's || operator.
            return Sql("INSERT INTO CusMembership (UserId, CusMemberCode, CusMemberType, CusMemberBal, State) VALUES (@p0, 'V' || @p0, @p1, @p2, @p3)", userId, type, balance, state);
        }

        [Fact]
        public void MemberBalancesAndRechargesPageByVipType()
        {
            int user = Sql("INSERT INTO CustomerUser (Username, ShopId, UserState) VALUES ('李四', 1, 1)");
            // One customer with three cards: gold with a balance, an ordinary card at zero and a
            // disabled silver card holding 20.
            int gold = Member(user, 3, 150.5m);
            Member(user, 2, 0m);
            int silver = Member(user, 2, 20m, 0);
            var balance = new MemberBalanceQuery { pageSize = 10 };
            // Single: only the gold card is expected; the zero balance and the disabled card are
            // left out.
            var row = balance.GetMemberBalance().Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 150.5m, "李四", "金卡" }, new[] { Convert.ToDecimal(row["CusMemberBal"]), row["Username"], row["VipTypeName"] });
            Assert.Equal(new[] { "--请选择--", "普通卡", "银卡", "金卡" }, balance.GetVipType().Select(v => v.VipTypeName));

            Sql("INSERT INTO MemberShipRecharge (CusMemberId, MemRechargeDate, MemRechargeValue, PayPrice) VALUES (@p0, '2024-03-05 10:00:00', 500, 450)", gold);
            Sql("INSERT INTO MemberShipRecharge (CusMemberId, MemRechargeDate, MemRechargeValue, PayPrice) VALUES (@p0, '2024-03-06 10:00:00', 100, 100)", gold);
            Sql("INSERT INTO MemberShipRecharge (CusMemberId, MemRechargeDate, MemRechargeValue, PayPrice) VALUES (@p0, '2024-03-07 10:00:00', 70, 70)", silver);
            var recharge = new MemberRechargeQuery();
            // GetVipQueryWhere returns a clause that the caller appends to the query's where
            // string before querying.
            recharge.where += recharge.GetVipQueryWhere("3");
            var dt = recharge.GetMemberRecharQuery();
            // Gold's two recharges, newest first (the 6th before the 5th); the silver card's 70 is
            // filtered out.
            Assert.Equal(new[] { 100m, 500m }, dt.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MemRechargeValue"])));
            Assert.Equal(450m, Convert.ToDecimal(dt.Rows[1]["PayPrice"]));
            Assert.Equal(new DateTime(2024, 3, 5), Convert.ToDateTime(dt.Rows[1]["MemRechargeDate"]));
            Assert.Equal(2, recharge.rowCount);
            var none = new MemberRechargeQuery();
            none.where += none.GetVipQueryWhere("1");
            // No ordinary-card recharges exist, so the query gives null.
            Assert.Null(none.GetMemberRecharQuery());
        }

        [Fact]
        public void EmployeeCommissionSplitsTheLineAmongItsEmployeesOncePerBill()
        {
            int user = Sql("INSERT INTO CustomerUser (Username) VALUES ('李四')");
            int car = Sql("INSERT INTO CustomerCar (UserId, CusCarCode) VALUES (@p0, '京A1')", user);
            // The customer has two cars, yet each line must appear once per employee, not once per
            // car.
            Sql("INSERT INTO CustomerCar (UserId, CusCarCode) VALUES (@p0, '京B2')", user);
            Sql("INSERT INTO ShopEmployee (ShopEmpId, ShopEmpName, ShopId, EmpType, State) VALUES (2, '王五', 1, 1, 1)");
            // Commission rates are stored as text: 10 for product 1 and 20 for service 1.
            Sql("UPDATE ShopProduct SET ProductPercentage = '10' WHERE ProductId = 1");
            Sql("UPDATE ShopServList SET ShopServPercentage = '20' WHERE ShopServId = 1");
            int bill = Sql("INSERT INTO CusConsumption (CusConCode, CusCarId, CusConIsMember, CreatDate) VALUES ('LTD001', @p0, @p1, @p2)", car, user, Today);
            // PlayId lists the employees on a line, joined by '*'; here employees 1 and 2 share
            // the product line.
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsTal, PlayId) VALUES (@p0, 1, 200, '1*2')", bill);
            Sql("INSERT INTO ConDetilsServ (CusConsumptionId, ShopServId, ConDetilsTal, PlayId) VALUES (@p0, 1, 30, '2')", bill);
            var query = new EmployeeExtraReportManageQuery();
            var dt = query.GetEmployeeExtra("", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1));
            // 10% of 200 is 20, split two ways: 10.00 each at a shown ratio of 5; the service
            // line, 20% of 30 = 6.00, goes wholly to employee 2. Sorting makes row order
            // irrelevant.
            Assert.Equal(new[] { "店长|全合成机油|京A1|5|10.00", "王五|全合成机油|京A1|5|10.00", "王五|普通洗车|京A1|20|6.00" },
                dt.Rows.Cast<DataRow>().Select(r => string.Join("|", r["EmployeeName"], r["SerOrProName"], r["CarCode"], Convert.ToDecimal(r["Ratio"]).ToString("0.##"), Convert.ToDecimal(r["MoneyExtra"]).ToString("0.00"))).OrderBy(s => s));
            // The name filter 王 keeps 王五's two rows.
            Assert.Equal(2, query.GetEmployeeExtra("王", DateTime.Now.AddDays(-1), DateTime.Now.AddDays(1)).Rows.Count);
        }

        [Fact]
        public void UploadDataTurnsIdsIntoCodesAndNames()
        {
            int car = Sql("INSERT INTO CustomerCar (CusCarCode) VALUES ('京A1')");
            // One bill carries every coded field; the next bill has none of them.
            Sql("INSERT INTO CusConsumption (CusConCode, CusConTal, CusConIsPay, CusCarId, Payment, FillId, CreatDate, ShopId) VALUES ('LTD001', 12.5, 1, @p0, 12001, 1, @p1, 1)", car, Today);
            Sql("INSERT INTO CusConsumption (CusConCode, CreatDate) VALUES ('LTD002', @p0)", Today);
            Finance(1, 1, 99m, use: 12002);
            var tables = new UpLoadFileReport().GetBussnessData("", "", "", "", "", "");
            // Eleven tables come back, with the bills first and the finance rows at index 8.
            Assert.Equal(11, tables.Count);
            var bill = tables[0].Rows[0];
            Assert.Equal(new object[] { "CusConsumption", "12.50", "已付款", "京A1", "现金", "店长", "SH0001" },
                new[] { tables[0].TableName, bill["CusConTal"], bill["CusConIsPay"], bill["CusCarId"], bill["Payment"], bill["FillId"], bill["ShopId"] });
            // A bill without a car gives an empty string, not a null.
            Assert.Equal("", tables[0].Rows[1]["CusCarId"]);
            // Use 12002 becomes 刷卡 and the total gets two decimals.
            Assert.Equal(new object[] { "刷卡", "99.00" }, new[] { tables[8].Rows[0]["Use"], tables[8].Rows[0]["Total"] });
        }

        [Fact]
        public void EmployeesListSaveWithPermissionsAndSwitchState()
        {
            // A second employee, disabled.
            Sql("INSERT INTO ShopEmployee (ShopEmpId, ShopEmpName, ShopEmpLName, ShopId, EmpType, State) VALUES (2, '王五', 'ww', 1, 1, 0)");
            var manage = new EmpManage();
            var dt = manage.GetEmp();
            // States are shown as text, the enabled employee first.
            Assert.Equal(new[] { "启用", "禁用" }, dt.Rows.Cast<DataRow>().Select(r => (string)r["State"]));
            var modules = new DataTable();
            modules.Columns.Add("EmpModuleId");
            modules.Rows.Add(3);
            modules.Rows.Add(5);
            var emp = new ShopEmployeeEntity { ShopEmpName = "新员工", ShopEmpLName = "xyg", ShopId = 1, EmpType = 1, State = 1 };
            // SaveEmp fills emp.ShopEmpId, which the next line reads.
            manage.SaveEmp(emp, modules);
            Assert.Equal(new[] { "产品服务", "财务管理" }, manage.GetModule(emp.ShopEmpId).Rows.Cast<DataRow>().Select(r => (string)r["ModuleName"]));
            modules.Rows.RemoveAt(0);
            // Saving again with one module replaces the stored set, so only module 5 remains.
            manage.SaveEmp(emp, modules);
            Assert.Equal(5L, manage.GetModule(emp.ShopEmpId).Rows.Cast<DataRow>().Single()["EmpModuleId"]);
            // The non-numeric id "x" sits beside a valid one; the test expects no exception and
            // employee 2 enabled.
            manage.UpdateEmpState(new List<string> { "2", "x" }, "1");
            Assert.Equal(1, manage.GetEmpById("2").State);
            // CheckLoginName is true only for a free name: "xyg" was just saved, and the quote in
            // "o'neil" must not break the lookup.
            Assert.False(manage.CheckLoginName("xyg"));
            Assert.True(manage.CheckLoginName("o'neil"));
        }

        [Fact]
        public void VipTypesListShowPercentSaveAndSwitchOff()
        {
            var manage = new VipTypeManage();
            // Saved as the fourth VIP type, after the three seeded ones.
            manage.SaveVipType(new VipTypeEntity { VipTypeName = "钻石卡", ProDiscount = 70, SerDisCount = 60, ShopId = 1, State = 1 });
            var dt = manage.GetVipType();
            // Discounts are shown with a percent sign and the state as 启用.
            Assert.Equal("钻石卡|70%|60%|启用", string.Join("|", dt.Rows[3]["VipTypeName"], dt.Rows[3]["ProDiscount"], dt.Rows[3]["SerDisCount"], dt.Rows[3]["State"]));
            // Ids 1 and 4 are switched off; 2 and 3 are left as they were.
            manage.LogOffOrOn(new List<string> { "1", "4" }, "0");
            Assert.Equal(new[] { 0, 1, 1, 0 }, VipTypeBLLBase.Get_VipTypeAll().Select(v => v.State));
            Assert.Equal("钻石卡", manage.GetVipTypeById("4").VipTypeName);
        }

        [Fact]
        public void DictionaryListsByParentAndBuildsTheTree()
        {
            // Car types come back with the highest ID first, which the next line checks.
            var carTypes = new DictionaryManage().GetDictionariesByPId(4000);
            Assert.Equal(carTypes.Select(d => d.ID).OrderByDescending(id => id), carTypes.Select(d => d.ID));
            Assert.Equal(carTypes[1].DicName, new DictionaryManage().GetDictionaryById(carTypes[1].ID).DicName);
            Sql("INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (5, '财务', 0, 1)");
            Sql("INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (6, '费用', 5, 1)");
            // The control is created and called by reflection, by type and method name.
            var control = Activator.CreateInstance(typeof(MainForm).Assembly.GetType("AlmeRio.ShopForm.PopControl.Manage.DictionaryManageControl"));
            Func<string, object[], object> call = (name, args) => control.GetType().GetMethod(name).Invoke(control, args);
            var tree = new TreeView();
            // Builds the tree downward from the root pid "0", so the 费用 row under 财务 becomes its
            // child node.
            call("InitTree", new object[] { tree.Nodes, "0" });
            Assert.Equal("费用", tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "财务").Nodes[0].Text);
            Assert.Empty(tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "车型").Nodes);
            // The entry with the largest ID is the first of the descending list.
            Assert.Equal(carTypes[0].ID, ((DictionaryEntity)call("GetMaxDictionaryByPId", new object[] { 4000 })).ID);
            Assert.True((bool)call("InsertDictionary", new object[] { new DictionaryEntity { DicName = "跑车", Pid = 4000, State = 1 } }));
            Assert.Equal(carTypes.Count + 1, ((IList<DictionaryEntity>)call("GetDictionariesByPId", new object[] { 4000 })).Count);
        }

        [Fact]
        public void PopupHelpersPickEmployeesAndNumberTodaysFinanceRows()
        {
            Sql("INSERT INTO ShopEmployee (ShopEmpName, ShopId, EmpType, State) VALUES ('王五', 1, 1, 1)");
            // 王六 is disabled and must not be listed.
            Sql("INSERT INTO ShopEmployee (ShopEmpName, ShopId, EmpType, State) VALUES ('王六', 1, 1, 0)");
            int pageCount, rowCount;
            Assert.Equal("王五", new EmployeeManageControl().GetEmployees("王", 1, 10, out pageCount, out rowCount).Single().ShopEmpName);
            Finance(1, 0, 1m);
            Finance(0, 0, 1m);
            Finance(0, 0, 1m, date: "2013-01-01 00:00:00");
            // Two finance rows today, one of each state, and one from 2013 give today's date with
            // sequence 003; the pay and receive controls must give the same code.
            string code = "V" + DateTime.Now.ToString("yyyyMMdd") + "003";
            Assert.Equal(code, new FinancePayManageControl().GenerateFinancePayCode());
            Assert.Equal(code, new FinanceReceiveManageControl().GenerateFinanceReceiveCode());
            // Only enabled employees, 店长 first.
            Assert.Equal(new[] { "店长", "王五" }, new FinanceReceiveManageControl().GetShopEmployeeAll().Select(e => e.ShopEmpName));
            // The children of 12000, in the order returned.
            Assert.Equal(new[] { "转账", "刷卡", "现金" }, new FinancePayManageControl().GetDictionaryAllByPid(12000).Select(d => d.DicName));
        }

        /// <summary>
        /// The price goes into both CusConPrice and RatePrice; the bill is dated yesterday with
        /// payment 12001 and is paid unless isPay is 0.
        /// </summary>
        private static int Bill(string code, decimal price, int carId, int userId, int isPay = 1)
        {
            return Sql("INSERT INTO CusConsumption (CusConCode, CusConPrice, RatePrice, CusConIsPay, CusCarId, CusConIsMember, Payment, CreatDate, ShopId) VALUES (@p0, @p1, @p1, @p2, @p3, @p4, 12001, @p5, 1)",
                code, price, isPay, carId, userId, DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd HH:mm:ss"));
        }

        [Fact]
        public void SalesRankingListsPaidBillsByAmountAndPagesThroughThem()
        {
            int user = Sql("INSERT INTO CustomerUser (Username, Usertype, ShopId) VALUES ('李四', 1, 1)");
            int car = Sql("INSERT INTO CustomerCar (UserId, CusCarCode, CarSeriesId) VALUES (@p0, '京A1', 1)", user);
            // The second car has no bills and must not add rows.
            Sql("INSERT INTO CustomerCar (UserId, CusCarCode) VALUES (@p0, '京B2')", user);
            Member(user, 3, 0m);
            // LTD002 and LTD003 have the same amount and stand at ranks 10 and 11: each is shown on one page only
            for (int i = 1; i <= 12; i++) Bill("LTD" + i.ToString("000"), i == 2 ? 30m : i * 10m, car, user);
            // Unpaid, so it must stay out of the ranking although it is the largest bill.
            Bill("LTD999", 999m, car, user, 0);
            var form = Open<SalesSortReportQueryForm>("销售排名");
            var grid = FormDriver.Find<DataGridView>(form, "dgvSalesSortReport");
            // The form fills its grid from a timer, so the test waits for the first rows.
            FormDriver.PumpUntil(() => grid.Rows.Count > 0);
            // The first page-size entry; the ten-row page below shows it is 10.
            FormDriver.Find<ComboBox>(form, "cboPageSize").SelectedIndex = 0;
            FormDriver.Find<Button>(form, "btnSalesSortSearch").PerformClick();
            Func<string> shown = () => string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colSalesSortCode"].Value));
            Assert.Equal("LTD012,LTD011,LTD010,LTD009,LTD008,LTD007,LTD006,LTD005,LTD004,LTD003", shown());
            var first = grid.Rows[0].Cells;
            Assert.Equal("京A1|大众|帕萨特|李四|金卡|现金", string.Join("|", new[] { "colSalesSortCusCarCode", "colSalesSoretCarBrand", "colSalesSortCarSeries", "colSalesSortUsername", "colSalesSortMemberType", "colSalesSortPayment" }.Select(c => first[c].Value)));
            // Twelve paid bills are counted, LTD999 not.
            Assert.Equal("一共：12 行", FormDriver.Find<Label>(form, "lblRowCount").Text);
            FormDriver.Find<Button>(form, "btnSalesSortF").PerformClick();
            // The second page holds the last two bills, and the button that led there is disabled.
            Assert.Equal("LTD002,LTD001", shown());
            Assert.False(FormDriver.Find<Button>(form, "btnSalesSortF").Enabled);
            // Back on the first page.
            FormDriver.Find<Button>(form, "btnSalesSortR").PerformClick();
            Assert.StartsWith("LTD012", shown());
            FormDriver.Find<ComboBox>(form, "cboVipType").SelectedIndex = 2;
            FormDriver.Find<Button>(form, "btnSalesSortSearch").PerformClick();
            // The customer's only card is gold, so the third VIP entry finds nothing.
            Assert.Equal(0, grid.Rows.Count);
            MainWindow.Close();
        }

        /// <summary>The first sheet of an .xls file, a row a line, cells joined by |.</summary>
        internal static List<string> Sheet(string path)
        {
            using (var file = File.OpenRead(path))
            {
                var sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(file).GetSheetAt(0);
                // Missing cells are created so that every column position yields a string and the
                // | positions line up with the header.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i)).Select(r => string.Join("|", Enumerable.Range(0, r.LastCellNum).Select(j => (r.GetCell(j) ?? r.CreateCell(j)).ToString()))).ToList();
            }
        }

        [Fact]
        public void ReportsExportTheShopsCustomersRechargesAndSales()
        {
            int user = Sql("INSERT INTO CustomerUser (Username, Usertype, ShopId) VALUES ('李四', 1, 1)");
            int car = Sql("INSERT INTO CustomerCar (UserId, CusCarCode, CarSeriesId, State) VALUES (@p0, '京A1', 1, 1)", user);
            // The second car is disabled (State 0).
            Sql("INSERT INTO CustomerCar (UserId, CusCarCode, State) VALUES (@p0, '京B2', 0)", user);
            int member = Member(user, 3, 350m);
            int bill = Bill("LTD001", 180m, car, user);
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsNum, ConDetilsTal) VALUES (@p0, 1, 2, 160)", bill);
            // Two return lines for product 2, each at quantity −1 and 60.
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsNum, ConDetilsTal) VALUES (@p0, 2, -1, 60)", bill);
            Sql("INSERT INTO ConDetils (CusConsumptionId, ProductId, ConDetilsNum, ConDetilsTal) VALUES (@p0, 2, -1, 60)", bill);
            Sql("INSERT INTO MemberShipRecharge (CusMemberId, MemRechargeDate, MemRechargeValue, PayPrice, FillId) VALUES (@p0, @p1, 500, 450, 1)", member, Today);
            string dir = Path.Combine(Path.GetTempPath(), "rep-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The export opens a save dialog; SavingAs types the file name into it and confirms.
            FormDriver.SavingAs(Path.Combine(dir, "recharge.xls"), () => new CustomerRechargeReport().CustomerRechargeExport(1));
            var recharge = Sheet(Path.Combine(dir, "recharge.xls"));
            // A header line plus one recharge line.
            Assert.Equal(2, recharge.Count);
            Assert.Contains("李四|会员|京A1", recharge[1]);
            // Dropping ".00" lets the amounts match whether written as 500 or 500.00.
            Assert.Contains("|500|450|", recharge[1].Replace(".00", ""));
            Assert.Contains("店长", recharge[1]);
            FormDriver.SavingAs(Path.Combine(dir, "customers.xls"), () => new CustomerReport().CustomerExport(1));
            Assert.Contains("李四", Sheet(Path.Combine(dir, "customers.xls"))[1]);
            // SalesSortExport returns the number of rows written: one paid bill.
            FormDriver.SavingAs(Path.Combine(dir, "sort.xls"), () => Assert.Equal(1, new SalesReport().SalesSortExport(1, DateTime.Now.AddDays(-2), DateTime.Now)));
            var sort = Sheet(Path.Combine(dir, "sort.xls"));
            Assert.Equal(2, sort.Count);
            FormDriver.SavingAs(Path.Combine(dir, "sales.xls"), () => new SalesReport().SalesInfoExport("", "", -1, 1, DateTime.Now.AddDays(-2), DateTime.Now));
            var sales = Sheet(Path.Combine(dir, "sales.xls"));
            Assert.Equal(5, sales.Count);
            // Columns are found by header name, not by position.
            var header = sales[0].Split('|').ToList();
            // 2 at 160 and two returned lines of 60 each: the standard amount is 2 × 160 + 60 + 60, each return counted once
            Assert.Equal(new[] { "440.00", "-2" }, new[] { "商品标准价格", "退货" }.Select(c => sales[1].Split('|')[header.IndexOf(c)]));
        }

        private static Process Start(string file, string args)
        {
            // Gives the server 1.5 s to start; a process that has already stopped fails the test
            // with its error output.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true });
            System.Threading.Thread.Sleep(1500);
            if (p.HasExited) Assert.Fail(file + " stopped: " + p.StandardError.ReadToEnd());
            return p;
        }

        [Fact]
        public void FtpHelpUploadsToTheConfiguredServer()
        {
            string root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "upload"));
            // The upload folder is handed to the ftp user so that anonymous uploads can write to
            // it.
            Process.Start("chown", "ftp " + Path.Combine(root, "upload")).WaitForExit();
            File.WriteAllText(Path.Combine(root, "upload", "readme.txt"), "\nhello\n");
            // vsftpd needs its secure chroot directory to exist.
            Directory.CreateDirectory("/var/run/vsftpd/empty");
            string conf = Path.Combine(root, "vsftpd.conf");
            File.WriteAllText(conf, "listen=YES\nlisten_address=127.0.0.1\nlisten_port=2121\nbackground=NO\nanonymous_enable=YES\nlocal_enable=NO\n"
                + "write_enable=YES\nanon_upload_enable=YES\nanon_root=" + root + "\nno_anon_password=YES\nseccomp_sandbox=NO\n"
                + "pasv_enable=YES\npasv_min_port=21100\npasv_max_port=21110\nsecure_chroot_dir=/var/run/vsftpd/empty\n");
            var server = Start("/usr/sbin/vsftpd", conf);
            try
            {
                string file = Path.Combine(Path.GetTempPath(), "日结-" + Guid.NewGuid().ToString("N") + ".txt");
                File.WriteAllText(file, "日结 2024");
                FtpHelp.onload(file);
                // The file must arrive under upload with its own name and text.
                Assert.Equal("日结 2024", File.ReadAllText(Path.Combine(root, "upload", Path.GetFileName(file))));
                // fload is only called; nothing is checked after it.
                FtpHelp.fload();
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void EmailSendsThroughTheConfiguredSmtpServer()
        {
            string box = Path.Combine(Path.GetTempPath(), "mail-" + Guid.NewGuid().ToString("N"));
            var server = Start("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox " + box);
            try
            {
                var mail = new Email { Subject = "日报", Body = "今日营业额 270", To = "boss@localhost", CC = "cc@localhost" };
                Assert.True(mail.send());
                // Exactly one message is expected.
                string text = File.ReadAllText(Directory.GetFiles(Path.Combine(box, "new")).Single());
                Assert.Contains("cc@localhost", text);
                // The sender address shop@localhost must appear in the message.
                Assert.Contains("shop@localhost", text);
                Assert.True(Email.isEmail("boss@localhost.cn"));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void CommonHelpersEncryptSpellAndCompare()
        {
            string aes = AES.Encode("门店密码123", "key");
            // The encoded text must differ from the plain text and decode back with the same key.
            Assert.NotEqual("门店密码123", aes);
            Assert.Equal("门店密码123", AES.Decode(aes, "key"));
            Assert.Equal("门店密码123", DES.Decode(DES.Encode("门店密码123", "k"), "k"));
            // 1234.56 is written in capital numerals with 园, 角, 分 and a closing 整.
            Assert.Equal("壹仟贰佰叁拾肆园伍角陆分整", Num2Chn.GetRMBChn("1234.56", true));
            Assert.Equal("一百零五", Num2Chn.GetChn(105, false));
            // Identical strings score 1; different ones score below 1.
            Assert.Equal(1m, LevenshteinDistance.LevenshteinDistancePercent("机油", "机油"));
            Assert.True(LevenshteinDistance.LevenshteinDistancePercent("全合成机油", "半合成机油") < 1m);
        }

        [Fact]
        public void PagerRendersItsPageLinks()
        {
            // 45 records at 10 a page make 5 pages with page 2 current; the output must hold the
            // count and a link text for page 3.
            var pager = new Pager { RecordCount = 45, PageSize = 10, CurPage = 2 };
            var writer = new StringWriter();
            pager.RenderControl(new System.Web.UI.HtmlTextWriter(writer));
            string html = writer.ToString();
            Assert.Contains("45", html);
            Assert.Contains(">3<", html);
        }

        [Fact]
        public void SmallHelpers()
        {
            // Half-width letters, digits, space and ! become full-width; the newline stays as it
            // is.
            Assert.Equal("ＡＢ１　！\n", DBC.ToSBC("AB1 !\n"));
            Assert.Equal("AB1 !", DBC.ToDBC("ＡＢ１　！"));
            // Initials in upper and lower case, then the full pinyin without spaces.
            Assert.Equal(new[] { "JY", "jy", "jiyou" }, new[] { Cn2Py.GetPinyinToJm("机油"), Cn2Py.GetPinyinToXJm("机油"), Cn2Py.GetPinyin_NoSpace("机油").ToLower() });
            var combo = new ComboBox { DisplayMember = "Text", ValueMember = "Value", BindingContext = new BindingContext() };
            // SelectedValue comes from the item's Value property through ValueMember.
            combo.DataSource = new List<SelectListItem> { new SelectListItem { Text = "现金", Value = "12001" } };
            Assert.Equal("12001", combo.SelectedValue);
            // kernel32 is not on Linux: mono finds no SetLocalTime, so the clock is left alone
            Assert.Throws<EntryPointNotFoundException>(() => SetSysTime.SetSystemTime(DateTime.Now));
        }
    }
}
