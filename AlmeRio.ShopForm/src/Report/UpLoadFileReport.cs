/*
 * Collects the shop's business records created after per-kind cut-off times and turns them into
 * DataTables to be uploaded. GetBussnessData is the entry point: it parses six time strings, then
 * calls six private fill methods in turn. Each fill method queries a header table, copies it into
 * a clone whose id columns have been retyped to string, and replaces numeric ids with readable
 * values: shop codes, employee names, dictionary names, supplier names or remote WebIds. Where a
 * header has detail rows, these are fetched per header and appended to a field table through
 * GetDetails. Every result goes into a fixed slot of the shared tables array, which is returned as
 * a list.
 */
using System;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.ShopForm.Report
{
    /// <summary>
    /// Holds the last computed time, header table and accumulated detail table for each kind of
    /// record as instance fields. The tables array is created once per instance and never cleared,
    /// so each slot keeps its old value until a later fill writes it again. Slot layout: 0 sales, 1
    /// product details, 2 meal details, 3 service details, 4 sales-out, 5 sales-out details, 6
    /// buy-in, 7 buy-in details, 8 finance, 9 inventory, 10 product stock.
    /// </summary>
    public class UpLoadFileReport
    {
        /// <summary>
        /// 销售时间
        /// </summary>
        private DateTime salesTime;

        /// <summary>
        /// 销货时间
        /// </summary>
        private DateTime salesOutTime;

        /// <summary>
        /// 进货时间
        /// </summary>
        private DateTime salesInTime;

        /// <summary>
        /// 账款时间
        /// </summary>
        private DateTime financeTime;

        /// <summary>
        /// 盘点时间
        /// </summary>
        private DateTime salesInvTime;

        /// <summary>
        /// 商品时间
        /// </summary>
        private DateTime proTime;

        /// <summary>
        /// 销售数据集
        /// </summary>
        private DataTable salesDt;

        /// <summary>
        /// 销售项目明细数据集
        /// </summary>
        private DataTable salesProDetailDt = null;

        /// <summary>
        /// 销售服务数据集
        /// </summary>
        private DataTable salesSerDetailDt = null;

        /// <summary>
        /// 销售套餐数据集
        /// </summary>
        private DataTable salesMealDetailDt = null;

        /// <summary>
        /// 销售出库数据集
        /// </summary>
        private DataTable salesOutDt = null;

        /// <summary>
        /// 销售出库明细数据集
        /// </summary>
        private DataTable salesOutDetailDt = null;

        /// <summary>
        /// 采购进库数据集
        /// </summary>
        private DataTable salesInDt = null;

        /// <summary>
        /// 采购进库明细数据集
        /// </summary>
        private DataTable salesInDetailDt = null;

        /// <summary>
        /// 账款数据集
        /// </summary>
        private DataTable financeDt = null;

        /// <summary>
        /// 盘点记录数据集
        /// </summary>
        private DataTable salesInvDt = null;

        /// <summary>
        /// 商品规格数据集
        /// </summary>
        private DataTable proDt = null;

        /// <summary>
        /// 项目数据集
        /// </summary>
        private DataTable serDt = null;

        /// <summary>
        /// 项目明细数据集
        /// </summary>
        private DataTable proSerDt = null;

        /// <summary>
        /// 套餐数据集
        /// </summary>
        private DataTable mealDt = null;

        /// <summary>
        /// 套餐项数据集
        /// </summary>
        private DataTable mealDetailDt = null;

        /// <summary>
        /// 数据泛型
        /// </summary>
        private DataTable[] tables = new DataTable[11];

        /// <summary>
        /// 填充销售信息及其明细
        /// </summary>
        /// <param name="time">销售时间</param>
        private void FillCusConsumptionsAndDetails(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // Money columns are wrapped in Format(...,'0.00'), so they come back as two-decimal
            // text rather than as numbers, and the upload receives exactly two decimals.
            string tableSql = "SELECT CusConsumptionId, CusConCode, Format(CusConsumption.CusConTal,'0.00') as CusConTal, CusConDiscount, Format(CusConsumption.CusConPrice,'0.00') as CusConPrice, CusConIsMember, CusConIsPay, Remark, State, IsUseMember, CusCarId, CreatwUserId, CreatDate, CusAppraise, CusAdvice, CusConType, ResponsibleId, FillId, ProRate, SerRate, Format(CusConsumption.RatePrice,'0.00') as RatePrice, Payment, Point, ShopId FROM CusConsumption ";
            // Each detail query left-joins back to CusConsumption so that every detail row carries
            // its parent's CusConCode. ShopId is selected as an empty literal, so GetDetails will
            // later stamp each detail row with the local shop code.
            string detilsTableSql = "SELECT ConDetilsId, Format(ConDetils.ConDetilsTal,'0.00') as ConDetilsTal, Format(ConDetils.ConDetilsPrice,'0.00') as ConDetilsPrice, ConDetils.State, ConDetils.CusConsumptionId, ProductId, ConDetilsNum,'' as ShopId, CusConCode, PlayId FROM ConDetils LEFT JOIN CusConsumption ON ConDetils.CusConsumptionId = CusConsumption.CusConsumptionId";
            string mealTableSql = "SELECT ConDetilsId, Format(ConDetilsMeal.ConDetilsTal,'0.00') as ConDetilsTal, Format(ConDetilsMeal.ConDetilsPrice,'0.00') as ConDetilsPrice, ConDetilsMeal.State, MealId, ConDetilsMeal.CusConsumptionId,'' as ShopId,CusConCode FROM ConDetilsMeal LEFT JOIN CusConsumption ON ConDetilsMeal.CusConsumptionId = CusConsumption.CusConsumptionId";
            string serTableSql = "SELECT ConDetilsId, Format(ConDetilsServ.ConDetilsTal,'0.00') as ConDetilsTal , Format(ConDetilsServ.ConDetilsPrice,'0.00') as ConDetilsPrice, ConDetilsServ.State, ShopServId, ConDetilsServ.CusConsumptionId, ShopItemId, IsMemberServ, UseMember, ConDetilsNum,'' as ShopId,CusConCode, PlayId FROM ConDetilsServ LEFT JOIN CusConsumption ON ConDetilsServ.CusConsumptionId = CusConsumption.CusConsumptionId";
            // Only consumptions created strictly after the given time are selected. The time is
            // inserted as DateTime.ToString() text between # delimiters, which mark a date literal
            // in this SQL dialect, so the text follows the current culture's date format.
            tableSql += " where CreatDate > #" + time + "#";
            // GetDataBySql returns null when the query throws. In that case the method stops here,
            // and slots 0 to 3 keep whatever they already held, which is null on the first call.
            var _dt = GetDataBySql(tableSql, "CusConsumption");
            if (_dt == null) return;
            // Clone copies only the schema. The id columns are retyped to string while the clone
            // is still empty, because a DataColumn's DataType cannot be changed once the table
            // holds rows. After this, the same columns can hold names and codes in place of
            // numbers.
            salesDt = _dt.Clone();
            salesDt.Columns["ShopId"].DataType = typeof(string);
            salesDt.Columns["CusConIsPay"].DataType = typeof(string);
            salesDt.Columns["State"].DataType = typeof(string);
            salesDt.Columns["CusCarId"].DataType = typeof(string);
            salesDt.Columns["CreatwUserId"].DataType = typeof(string);
            salesDt.Columns["ResponsibleId"].DataType = typeof(string);
            salesDt.Columns["FillId"].DataType = typeof(string);
            salesDt.Columns["Payment"].DataType = typeof(string);
            // salesDt starts empty on each call, so imported row i of _dt becomes row i of
            // salesDt, and the index i below addresses that copy.
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                salesDt.ImportRow(_dt.Rows[i]);
                // DBNull prints as an empty string, so a missing ShopId takes this store's own
                // ShopParameter.ShopCode. A present id is looked up in ShopUser.
                if (!string.IsNullOrEmpty(salesDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(salesDt.Rows[i]["ShopId"]);
                    salesDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    salesDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                // Each id column is read as 0 when it is DBNull or empty, and otherwise converted
                // to an int. Example: CreatwUserId = 12 gives 12, while a DBNull CreatwUserId
                // gives 0, and 0 is then passed to the lookup helpers like any other id.
                int intIsPay = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["CusConIsPay"].ToString()) ? 0 : salesDt.Rows[i]["CusConIsPay"]);
                int intState = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["State"].ToString()) ? 0 : salesDt.Rows[i]["State"]);
                int intCusCarId = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["CusCarId"].ToString()) ? 0 : salesDt.Rows[i]["CusCarId"]);
                int intCreatwId = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["CreatwUserId"].ToString()) ? 0 : salesDt.Rows[i]["CreatwUserId"]);
                int intResId = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["ResponsibleId"].ToString()) ? 0 : salesDt.Rows[i]["ResponsibleId"]);
                int intFillId = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["FillId"].ToString()) ? 0 : salesDt.Rows[i]["FillId"]);
                int intPayment = Convert.ToInt32(string.IsNullOrEmpty(salesDt.Rows[i]["Payment"].ToString()) ? 0 : salesDt.Rows[i]["Payment"]);
                // Only the exact value 1 selects "已付款" (paid) or "启用" (enabled). Any other value,
                // including the 0 used for empty fields, gives "未付款" (unpaid) or "禁用" (disabled).
                salesDt.Rows[i]["CusConIsPay"] = intIsPay == 1 ? "已付款" : "未付款";
                salesDt.Rows[i]["State"] = intState == 1 ? "启用" : "禁用";
                // The customer-car id is replaced by that car's CusCarCode. When no car entity
                // comes back, the column is set to an empty string.
                var _cusCarEntity = CustomerCarBLLBase.Get_CustomerCarEntity(intCusCarId);
                if (_cusCarEntity != null)
                {
                    salesDt.Rows[i]["CusCarId"] = _cusCarEntity.CusCarCode;
                }
                else
                {
                    salesDt.Rows[i]["CusCarId"] = "";
                }
                // Employee ids become names. When an id finds no employee, GetEmployeeNameById
                // returns the "店长" (store manager) label instead.
                salesDt.Rows[i]["CreatwUserId"] = GetEmployeeNameById(intCreatwId);
                salesDt.Rows[i]["ResponsibleId"] = GetEmployeeNameById(intResId);
                salesDt.Rows[i]["FillId"] = GetEmployeeNameById(intFillId);
                // The payment id is resolved through the data dictionary. An unknown id becomes an
                // empty string.
                salesDt.Rows[i]["Payment"] = GetDictionaryNameById(intPayment);
            }
            // With no new consumptions, the three detail slots still get tables. Each detail query
            // is filtered on id -1, which gives the column layout with no rows as long as stored
            // ids are not -1, so the receiver gets empty tables of the right shape. The PlayId
            // loops below then run over zero rows.
            if (salesDt.Rows.Count <= 0)
            {
                tables[0] = salesDt;
                DataTable _proDetailDt = GetDataBySql(detilsTableSql + " where ConDetilsId = -1", "ConDetils");
                if (_proDetailDt != null && _proDetailDt.Rows.Count > 0)
                {
                    for (int i = 0; i < _proDetailDt.Rows.Count; i++)
                    {
                        string _playIds = _proDetailDt.Rows[i]["PlayId"].ToString();
                        _proDetailDt.Rows[i]["PlayId"] = ConvertToNameById(_playIds);
                    }
                }
                tables[1] = _proDetailDt;
                DataTable _mealDetailDt = GetDataBySql(mealTableSql + " where ConDetilsId = -1", "ConDetilsMeal");
                tables[2] = _mealDetailDt;
                DataTable _serDetailDt = GetDataBySql(serTableSql + " where ConDetilsId = -1", "ConDetilsServ");
                if (_serDetailDt != null && _serDetailDt.Rows.Count > 0)
                {
                    for (int i = 0; i < _serDetailDt.Rows.Count; i++)
                    {
                        string _playIds = _serDetailDt.Rows[i]["PlayId"].ToString();
                        _serDetailDt.Rows[i]["PlayId"] = ConvertToNameById(_playIds);
                    }
                }
                tables[3] = _serDetailDt;
                return;
            }
            // For each consumption, its product, meal and service details are fetched with three
            // separate queries and appended to the detail field tables. This costs several
            // database round trips per header row.
            foreach (DataRow item in salesDt.Rows)
            {
                if (item["CusConsumptionId"] != null && Convert.ToInt32(item["CusConsumptionId"]) > 0)
                {
                    int conId = Convert.ToInt32(item["CusConsumptionId"]);
                    // Detail ProductId values are rewritten from the local id to the product's
                    // WebId. The value becomes 0 when the id is not positive or no product
                    // matches. Example: local 15 with WebId 203 becomes 203, and local 15 with no
                    // matching product becomes 0.
                    DataTable _proDetailDt = GetDataBySql(detilsTableSql + " where ConDetils.CusConsumptionId = " + conId, "ConDetils");
                    for (int i = 0; i < _proDetailDt.Rows.Count; i++)
                    {
                        int _proDataId = Convert.ToInt32(_proDetailDt.Rows[i]["ProductId"]);
                        int _proId = 0;
                        if (_proDataId > 0)
                        {
                            // The product is looked up with a where-clause fragment, an order
                            // column and -1, and the first match supplies the WebId.
                            var _proEntity = ShopProductBLLBase.Get_ShopProductMany(" ProductId = " + _proDataId, " ProductId ", -1).FirstOrDefault();
                            if (_proEntity != null)
                            {
                                _proId = _proEntity.WebId;
                            }
                        }
                        _proDetailDt.Rows[i]["ProductId"] = _proId;
                    }
                    DataTable _mealDetailDt = GetDataBySql(mealTableSql + " where ConDetilsMeal.CusConsumptionId = " + conId, "ConDetilsMeal");
                    for (int i = 0; i < _mealDetailDt.Rows.Count; i++)
                    {
                        // Meal ids are mapped to WebId in the same way as products: the result is
                        // 0 when the id is not positive or no meal matches.
                        int _mealDataId = Convert.ToInt32(_mealDetailDt.Rows[i]["MealId"]);
                        int _mealId = 0;
                        if (_mealDataId > 0)
                        {
                            var _mealEntity = ShopMealInfoBLLBase.Get_ShopMealInfoMany(" MealId = " + _mealDataId, " MealId ", -1).FirstOrDefault();
                            if (_mealEntity != null)
                            {
                                _mealId = _mealEntity.WebId;
                            }
                        }
                        _mealDetailDt.Rows[i]["MealId"] = _mealId;
                    }
                    DataTable _serDetailDt = GetDataBySql(serTableSql + " where ConDetilsServ.CusConsumptionId = " + conId, "ConDetilsServ");
                    for (int i = 0; i < _serDetailDt.Rows.Count; i++)
                    {
                        // Service ids are mapped to WebId in the same way: the result is 0 when
                        // the id is not positive or no service matches.
                        int _serDataId = Convert.ToInt32(_serDetailDt.Rows[i]["ShopServId"]);
                        int _serId = 0;
                        if (_serDataId > 0)
                        {
                            var _serEntity = ShopServListBLLBase.Get_ShopServListMany(" ShopServId = " + _serDataId, " ShopServId ", -1).FirstOrDefault();
                            if (_serEntity != null)
                            {
                                _serId = _serEntity.WebId;
                            }
                        }
                        _serDetailDt.Rows[i]["ShopServId"] = _serId;
                    }
                    if (_proDetailDt != null)
                    {
                        if (_proDetailDt.Rows.Count > 0)
                        {
                            for (int i = 0; i < _proDetailDt.Rows.Count; i++)
                            {
                                // PlayId holds '*'-separated employee ids. These are replaced by
                                // the matching '*'-separated names through ConvertToNameById.
                                string _playIds = _proDetailDt.Rows[i]["PlayId"].ToString();
                                _proDetailDt.Rows[i]["PlayId"] = ConvertToNameById(_playIds);
                            }
                        }
                        // GetDetails appends this consumption's rows to salesProDetailDt. The
                        // field starts null, so the first call clones the schema. Nothing in this
                        // class resets the field, so rows are added to whatever an earlier run
                        // left in it.
                        salesProDetailDt = GetDetails(_proDetailDt, salesProDetailDt);
                    }
                    if (_mealDetailDt != null)
                    {
                        salesMealDetailDt = GetDetails(_mealDetailDt, salesMealDetailDt);
                    }
                    if (_serDetailDt != null)
                    {
                        if (_serDetailDt.Rows.Count > 0)
                        {
                            for (int i = 0; i < _serDetailDt.Rows.Count; i++)
                            {
                                string _playIds = _serDetailDt.Rows[i]["PlayId"].ToString();
                                _serDetailDt.Rows[i]["PlayId"] = ConvertToNameById(_playIds);
                            }
                        }
                        salesSerDetailDt = GetDetails(_serDetailDt, salesSerDetailDt);
                    }
                }
            }
            // When no header row had a positive CusConsumptionId, the detail fields were never
            // filled and these slots receive their current values, which is null on a first run.
            tables[0] = salesDt;
            tables[1] = salesProDetailDt;
            tables[2] = salesMealDetailDt;
            tables[3] = salesSerDetailDt;
        }

        /// <summary>
        /// 填充销售出库明细表
        /// </summary>
        /// <param name="time">销售出库数据时间</param>
        private void FillProdSalesAndDetails(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // This is the sales-out header query. As with consumptions, money columns come back as
            // two-decimal text.
            string tableSql = "SELECT SalesId, Format(ProdSales.SalesPrice,'0.00') as SalesPrice, SalesDiscount, Format(ProdSales.SalesTal,'0.00') as SalesTal, UserId, CreateDate, Remark, CusConsumptionId, SalesState, State, SalesType, PurchaseUser, SalesCode, SalesSupplier, Location, WarehouseAddress, Handler, Checker, StockManager, ShopId FROM ProdSales ";
            // Detail rows join to ProdSales to carry their SalesCode. ShopId is an empty literal,
            // so GetDetails fills in the local shop code.
            string detilsTableSql = "SELECT SalesDetilsId, Format(ProdSalesDetils.ProductPrice,'0.00') as ProductPrice, ProductDiscount, Format(ProdSalesDetils.ProductTal,'0.00') as ProductTal, ProdSalesDetils.SalesId, ProductnUM, ProductId, Format(ProdSalesDetils.InPrice,'0.00') as InPrice,'' as ShopId,ProdSales.SalesCode FROM ProdSalesDetils LEFT JOIN ProdSales ON ProdSalesDetils.SalesId = ProdSales.SalesId";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "ProdSales");
            if (_dt == null) return;
            // The id columns are retyped to string before any rows are imported. SalesType is
            // resolved through the dictionary, SalesSupplier through the supplier lookup, and the
            // other people columns through the employee lookup.
            salesOutDt = _dt.Clone();
            salesOutDt.Columns["ShopId"].DataType = typeof(string);
            salesOutDt.Columns["UserId"].DataType = typeof(string);
            salesOutDt.Columns["Handler"].DataType = typeof(string);
            salesOutDt.Columns["Checker"].DataType = typeof(string);
            salesOutDt.Columns["SalesType"].DataType = typeof(string);
            salesOutDt.Columns["StockManager"].DataType = typeof(string);
            salesOutDt.Columns["SalesSupplier"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                salesOutDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(salesOutDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(salesOutDt.Rows[i]["ShopId"]);
                    salesOutDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    salesOutDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                // Empty or DBNull ids are read as 0 before lookup, following the same pattern as
                // in FillCusConsumptionsAndDetails.
                int intUserId = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["UserId"].ToString()) ? 0 : salesOutDt.Rows[i]["UserId"]);
                int intHandler = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["Handler"].ToString()) ? 0 : salesOutDt.Rows[i]["Handler"]);
                int intChecker = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["Checker"].ToString()) ? 0 : salesOutDt.Rows[i]["Checker"]);
                int intSalesType = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["SalesType"].ToString()) ? 0 : salesOutDt.Rows[i]["SalesType"]);
                int intManager = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["StockManager"].ToString()) ? 0 : salesOutDt.Rows[i]["StockManager"]);
                int intSalesSup = Convert.ToInt32(string.IsNullOrEmpty(salesOutDt.Rows[i]["SalesSupplier"].ToString()) ? 0 : salesOutDt.Rows[i]["SalesSupplier"]);
                salesOutDt.Rows[i]["UserId"] = GetEmployeeNameById(intUserId);
                salesOutDt.Rows[i]["Handler"] = GetEmployeeNameById(intHandler);
                salesOutDt.Rows[i]["Checker"] = GetEmployeeNameById(intChecker);
                salesOutDt.Rows[i]["SalesType"] = GetDictionaryNameById(intSalesType);
                salesOutDt.Rows[i]["StockManager"] = GetEmployeeNameById(intManager);
                // A supplier id with no matching supplier becomes "总店" (head store).
                salesOutDt.Rows[i]["SalesSupplier"] = GetSupplierNameById(intSalesSup);
            }
            // With no new sales-out headers, slot 5 receives a detail table filtered on
            // SalesDetilsId -1. This gives the column layout with no rows.
            if (salesOutDt.Rows.Count <= 0)
            {
                tables[4] = salesOutDt;
                DataTable _detailDt = GetDataBySql(detilsTableSql + " where ProdSalesDetils.SalesDetilsId = -1", "ProdSalesDetils");
                tables[5] = _detailDt;
                return;
            }
            foreach (DataRow item in salesOutDt.Rows)
            {
                if (item["SalesId"] != null && Convert.ToInt32(item["SalesId"]) > 0)
                {
                    int salesId = Convert.ToInt32(item["SalesId"]);
                    // Details are fetched per SalesId and appended to salesOutDetailDt, one query
                    // per header.
                    DataTable _detailDt = GetDataBySql(detilsTableSql + " where ProdSalesDetils.SalesId = " + salesId, "ProdSalesDetils");
                    foreach (DataRow _item in _detailDt.Rows)
                    {
                        // An empty or non-positive ProductId becomes 0, and a positive id with a
                        // product found becomes its WebId. A positive id with no product found
                        // keeps its local value, whereas consumption details set that case to 0.
                        // Example: local 8 with no product stays 8 here.
                        int _ProductId = Convert.ToInt32(string.IsNullOrEmpty(_item["ProductId"].ToString()) ? 0 : _item["ProductId"]);
                        if (_ProductId > 0)
                        {
                            var _proEntity = ShopProductBLLBase.Get_ShopProductEntity(_ProductId);
                            if (_proEntity != null)
                            {
                                _item["ProductId"] = _proEntity.WebId;
                            }
                        }
                        else
                        {
                            _item["ProductId"] = 0;
                        }
                    }
                    if (_detailDt != null)
                    {
                        // Appends into the field table. As with the sales details, earlier
                        // contents are kept.
                        salesOutDetailDt = GetDetails(_detailDt, salesOutDetailDt);
                    }
                }
            }
            // Slot 4 holds the converted headers and slot 5 the accumulated details. Slot 5 is
            // null if no header had a positive SalesId and no earlier run filled the field.
            tables[4] = salesOutDt;
            tables[5] = salesOutDetailDt;
        }

        /// <summary>
        /// 填充采购进库明细表
        /// </summary>
        /// <param name="time">采购进库时间</param>
        private void FillProdBuyInAndDetails(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // This is the purchase (buy-in) header query. Money columns are formatted to
            // two-decimal text.
            string tableSql = "SELECT BuyInId, Format(ProdBuyIn.BuyInPrice,'0.00') as BuyInPrice, BuyInDiscount, Format(ProdBuyIn.BuyInTal,'0.00') as BuyInTal, UserId, CreateDate, Remark, BuyInSupplier, SupplierTel, SupplieContact, BuyInCode, IsPay, PurchaseUser, BuyInType, Location, WarehouseAddress, Handler, Checker, StockManager, ShopId FROM ProdBuyIn ";
            // Detail rows join to ProdBuyIn to carry BuyInCode. ShopId is again an empty literal.
            string detilsTableSql = "SELECT BuyDetilsId, Format(ProdBuyInDetils.ProductPrice,'0.00') as ProductPrice, ProductDiscount, Format(ProdBuyInDetils.ProductTal,'0.00') as ProductTal, ProdBuyInDetils.BuyInId, ProductnUM, ProductId,'' as ShopId, ProdBuyIn.BuyInCode FROM ProdBuyInDetils LEFT JOIN ProdBuyIn ON ProdBuyInDetils.BuyInId =  ProdBuyIn.BuyInId";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "ProdBuyIn");
            if (_dt == null) return;
            // The id columns are retyped before import. BuyInType is resolved through the
            // dictionary and BuyInSupplier through the supplier lookup, which returns "总店" when no
            // supplier matches.
            salesInDt = _dt.Clone();
            salesInDt.Columns["ShopId"].DataType = typeof(string);
            salesInDt.Columns["UserId"].DataType = typeof(string);
            salesInDt.Columns["Handler"].DataType = typeof(string);
            salesInDt.Columns["Checker"].DataType = typeof(string);
            salesInDt.Columns["BuyInType"].DataType = typeof(string);
            salesInDt.Columns["StockManager"].DataType = typeof(string);
            salesInDt.Columns["BuyInSupplier"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                salesInDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(salesInDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(salesInDt.Rows[i]["ShopId"]);
                    salesInDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    salesInDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                // Empty or DBNull ids are read as 0 before their lookup.
                int intUserId = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["UserId"].ToString()) ? 0 : salesInDt.Rows[i]["UserId"]);
                int intHandler = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["Handler"].ToString()) ? 0 : salesInDt.Rows[i]["Handler"]);
                int intChecker = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["Checker"].ToString()) ? 0 : salesInDt.Rows[i]["Checker"]);
                int intBuyInType = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["BuyInType"].ToString()) ? 0 : salesInDt.Rows[i]["BuyInType"]);
                int intManager = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["StockManager"].ToString()) ? 0 : salesInDt.Rows[i]["StockManager"]);
                int intBuyInSup = Convert.ToInt32(string.IsNullOrEmpty(salesInDt.Rows[i]["BuyInSupplier"].ToString()) ? 0 : salesInDt.Rows[i]["BuyInSupplier"]);
                salesInDt.Rows[i]["UserId"] = GetEmployeeNameById(intUserId);
                salesInDt.Rows[i]["Handler"] = GetEmployeeNameById(intHandler);
                salesInDt.Rows[i]["Checker"] = GetEmployeeNameById(intChecker);
                salesInDt.Rows[i]["BuyInType"] = GetDictionaryNameById(intBuyInType);
                salesInDt.Rows[i]["StockManager"] = GetEmployeeNameById(intManager);
                salesInDt.Rows[i]["BuyInSupplier"] = GetSupplierNameById(intBuyInSup);
            }
            // With no new buy-ins, slot 7 gets an empty-shaped detail table filtered on
            // BuyDetilsId -1.
            if (salesInDt.Rows.Count <= 0)
            {
                tables[6] = salesInDt;
                DataTable _detailDt = GetDataBySql(detilsTableSql + " where ProdBuyInDetils.BuyDetilsId = -1", "ProdBuyInDetils");
                tables[7] = _detailDt;
                return;
            }
            foreach (DataRow item in salesInDt.Rows)
            {
                if (item["BuyInId"] != null && Convert.ToInt32(item["BuyInId"]) > 0)
                {
                    int salesId = Convert.ToInt32(item["BuyInId"]);
                    // Details are fetched per BuyInId, using the variable as named here, and
                    // appended to salesInDetailDt.
                    DataTable _detailDt = GetDataBySql(detilsTableSql + " where ProdBuyInDetils.BuyInId = " + salesId, "ProdBuyInDetils");
                    foreach (DataRow _item in _detailDt.Rows)
                    {
                        // Mapping rule: an empty or non-positive ProductId becomes 0, a found
                        // product becomes its WebId, and a positive id with no product found is
                        // kept unchanged.
                        int _ProductId = Convert.ToInt32(string.IsNullOrEmpty(_item["ProductId"].ToString()) ? 0 : _item["ProductId"]);
                        if (_ProductId > 0)
                        {
                            var _proEntity = ShopProductBLLBase.Get_ShopProductEntity(_ProductId);
                            if (_proEntity != null)
                            {
                                _item["ProductId"] = _proEntity.WebId;
                            }
                        }
                        else
                        {
                            _item["ProductId"] = 0;
                        }
                    }
                    if (_detailDt != null)
                    {
                        salesInDetailDt = GetDetails(_detailDt, salesInDetailDt);
                    }
                }
            }
            // The buy-in headers go to slot 6 and the accumulated details to slot 7.
            tables[6] = salesInDt;
            tables[7] = salesInDetailDt;
        }

        /// <summary>
        /// 填充账款信息
        /// </summary>
        /// <param name="time">账款时间</param>
        private void FillFinance(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // Finance has no detail table, so only the header rows are converted. Total is
            // formatted to two decimals.
            string tableSql = "SELECT ID, Code, Type, Use, Recipient, Contact, Tel, Format(Finance.Total,'0.00') as Total, ReceiveType, ChequeNumber, InvoiceNumber, Remark, CreateUser, ResponsibleId, FillId, CreateDate, State, ShopId FROM Finance ";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "Finance");
            if (_dt == null) return;
            financeDt = _dt.Clone();
            financeDt.Columns["ShopId"].DataType = typeof(string);
            financeDt.Columns["Use"].DataType = typeof(string);
            financeDt.Columns["Type"].DataType = typeof(string);
            financeDt.Columns["ReceiveType"].DataType = typeof(string);
            financeDt.Columns["CreateUser"].DataType = typeof(string);
            financeDt.Columns["ResponsibleId"].DataType = typeof(string);
            financeDt.Columns["FillId"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                financeDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(financeDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(financeDt.Rows[i]["ShopId"]);
                    financeDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    financeDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                // Empty or DBNull ids are read as 0 before their lookup.
                int intUse = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["Use"].ToString()) ? 0 : financeDt.Rows[i]["Use"]);
                int intType = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["Type"].ToString()) ? 0 : financeDt.Rows[i]["Type"]);
                int intReceiveType = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["ReceiveType"].ToString()) ? 0 : financeDt.Rows[i]["ReceiveType"]);
                int intCreateUser = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["CreateUser"].ToString()) ? 0 : financeDt.Rows[i]["CreateUser"]);
                int intResponsibleId = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["ResponsibleId"].ToString()) ? 0 : financeDt.Rows[i]["ResponsibleId"]);
                int intFillId = Convert.ToInt32(string.IsNullOrEmpty(financeDt.Rows[i]["FillId"].ToString()) ? 0 : financeDt.Rows[i]["FillId"]);
                // Use and ReceiveType are resolved through the data dictionary, and an unknown id
                // gives an empty string.
                financeDt.Rows[i]["Use"] = GetDictionaryNameById(intUse);
                // Type 1 becomes "应付" (payable). Every other value, including 0 for an empty
                // field, becomes "已付" (paid).
                financeDt.Rows[i]["Type"] = intType == 1 ? "应付" : "已付";
                financeDt.Rows[i]["ReceiveType"] = GetDictionaryNameById(intReceiveType);
                financeDt.Rows[i]["CreateUser"] = GetEmployeeNameById(intCreateUser);
                financeDt.Rows[i]["ResponsibleId"] = GetEmployeeNameById(intResponsibleId);
                financeDt.Rows[i]["FillId"] = GetEmployeeNameById(intFillId);
            }
            // Slot 8 receives the finance table. If the query failed, the method has already
            // returned and the slot keeps its earlier value.
            tables[8] = financeDt;
        }

        /// <summary>
        /// 填充盘点信息
        /// </summary>
        /// <param name="time">盘点时间</param>
        private void FillInventory(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // Inventory rows carry ProdId and the stock figures. Only ShopId and CreateUser are
            // retyped, because they are the only columns to receive text.
            string tableSql = "SELECT InventoryId, InventoryCode, ProdId, ProdStock, InventoryStock, ProfitStock, CreateUser, CreateDate, Remark, State, ShopId FROM InventoryInfo ";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "InventoryInfo");
            if (_dt == null) return;
            salesInvDt = _dt.Clone();
            salesInvDt.Columns["ShopId"].DataType = typeof(string);
            salesInvDt.Columns["CreateUser"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                salesInvDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(salesInvDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(salesInvDt.Rows[i]["ShopId"]);
                    salesInvDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    salesInvDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                int intCreateUser = Convert.ToInt32(string.IsNullOrEmpty(salesInvDt.Rows[i]["CreateUser"].ToString()) ? 0 : salesInvDt.Rows[i]["CreateUser"]);
                salesInvDt.Rows[i]["CreateUser"] = GetEmployeeNameById(intCreateUser);
                // A positive ProdId is replaced by the product's WebId when the product exists.
                // Otherwise it keeps its local value, and non-positive ids are left untouched.
                if (Convert.ToInt32(salesInvDt.Rows[i]["ProdId"]) > 0)
                {
                    int _proDataId = Convert.ToInt32(salesInvDt.Rows[i]["ProdId"]);
                    var _proEntity = ShopProductBLLBase.Get_ShopProductEntity(_proDataId);
                    if (_proEntity != null)
                    {
                        salesInvDt.Rows[i]["ProdId"] = _proEntity.WebId;
                    }
                }
            }
            // Slot 9 receives the inventory table.
            tables[9] = salesInvDt;
        }

        /// <summary>
        /// 商品规格信息
        /// </summary>
        /// <param name="time">商品时间</param>
        private void FillShopProduct(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // The product's WebId is exported under the alias ProductNo, together with its stock
            // count. ShopId is an empty literal, so the check below always takes the else branch
            // and every row gets the local ShopParameter.ShopCode.
            string tableSql = "SELECT WebId as ProductNo, StockNum, CreateDate, '' as ShopId FROM ShopProduct ";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "ShopProduct");
            if (_dt == null) return;
            proDt = _dt.Clone();
            proDt.Columns["ShopId"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                proDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(proDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(proDt.Rows[i]["ShopId"]);
                    proDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    proDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
            }
            // Slot 10 receives the product stock table.
            tables[10] = proDt;
        }

        /// <summary>
        /// 填充项目信息
        /// </summary>
        /// <param name="time">提交时间</param>
        private void FillShopServerAndDetail(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // This service fill is not called by GetBussnessData. It filters services on
            // CreateDate and only maps ShopId.
            string tableSql = "SELECT ShopServId, ShopServName, ShopServUnit, ShopServPrice, State, ShopServPercentage, ShopItemId, ShopServTime, Code, ShopId FROM ShopServList ";
            // ProDetilsSer rows link a service (SerId) to products. ShopId is an empty literal, so
            // GetDetails stamps them with the local shop code.
            string detilsTableSql = "SELECT ProDetilsSerId, SerId, ProductId, State,'' as ShopId FROM ProDetilsSer ";
            tableSql += " where CreateDate > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "ShopServList");
            if (_dt == null) return;
            serDt = _dt.Clone();
            serDt.Columns["ShopId"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                serDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(serDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(serDt.Rows[i]["ShopId"]);
                    serDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    serDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
            }
            // With no new services, the detail query on ProDetilsSerId -1 supplies an empty table
            // with the detail layout.
            if (serDt.Rows.Count <= 0)
            {
                tables[11] = serDt;
                DataTable _detailDt = GetDataBySql(detilsTableSql + " where ProDetilsSerId = -1", "ProDetilsSer");
                tables[12] = _detailDt;
                return;
            }
            foreach (DataRow item in serDt.Rows)
            {
                if (item["ShopServId"] != null && Convert.ToInt32(item["ShopServId"]) > 0)
                {
                    int serId = Convert.ToInt32(item["ShopServId"]);
                    // Detail rows are fetched per service id and appended to proSerDt. ProductId
                    // is copied as stored, without mapping to WebId.
                    DataTable _detailDt = GetDataBySql(detilsTableSql + " where SerId = " + serId, "ProDetilsSer");
                    if (_detailDt != null)
                    {
                        proSerDt = GetDetails(_detailDt, proSerDt);
                    }
                }
            }
            tables[11] = serDt;
            tables[12] = proSerDt;
        }

        /// <summary>
        /// 填充套餐信息
        /// </summary>
        /// <param name="time">提交时间</param>
        private void FillMealInfoAndDetail(DateTime time)
        {
            if (string.IsNullOrEmpty(time.ToString())) return;
            // This meal fill is not called by GetBussnessData. Its header is filtered on
            // CreateTime instead of CreateDate.
            string tableSql = "SELECT MealId, MealName, MealBTime, MealETime, State, CreateTime, CreateUser, MealPrice, MealRemark, Code, ShopId FROM ShopMealInfo ";
            // Unlike the other detail queries, ShopId is read from MealItemInfo itself. GetDetails
            // therefore maps stored shop ids to codes, and only empty values fall back to the
            // local code.
            string detilsTableSql = "SELECT MealItemId, MealType, MealId, State, ItemTal, ItemPrice, ItemNum, ServerId, ItemId, ProdId, ShopId FROM MealItemInfo ";
            tableSql += " where CreateTime > #" + time + "#";
            var _dt = GetDataBySql(tableSql, "ShopMealInfo");
            if (_dt == null) return;
            mealDt = _dt.Clone();
            mealDt.Columns["ShopId"].DataType = typeof(string);
            mealDt.Columns["CreateUser"].DataType = typeof(string);
            for (int i = 0; i < _dt.Rows.Count; i++)
            {
                mealDt.ImportRow(_dt.Rows[i]);
                if (!string.IsNullOrEmpty(mealDt.Rows[i]["ShopId"].ToString()))
                {
                    int _shopId = Convert.ToInt32(mealDt.Rows[i]["ShopId"]);
                    mealDt.Rows[i]["ShopId"] = GetShopCodeById(_shopId);
                }
                else
                {
                    mealDt.Rows[i]["ShopId"] = ShopParameter.ShopCode;
                }
                // CreateUser is converted to an int and resolved to an employee name, or to the
                // store-manager label when no employee matches.
                int intCreateId = Convert.ToInt32(mealDt.Rows[i]["CreateUser"]);
                mealDt.Rows[i]["CreateUser"] = GetEmployeeNameById(intCreateId);
            }
            // With no new meals, the detail query on MealId -1 supplies an empty table with the
            // item layout.
            if (mealDt.Rows.Count <= 0)
            {
                tables[14] = mealDt;
                DataTable _detailDt = GetDataBySql(detilsTableSql + " where MealId = -1", "MealItemInfo");
                tables[15] = _detailDt;
                return;
            }
            foreach (DataRow item in mealDt.Rows)
            {
                if (item["MealId"] != null && Convert.ToInt32(item["MealId"]) > 0)
                {
                    int serId = Convert.ToInt32(item["MealId"]);
                    DataTable _detailDt = GetDataBySql(detilsTableSql + " where MealId = " + serId, "MealItemInfo");
                    // Only meals that have items append rows. If no meal has any, mealDetailDt
                    // stays null, or keeps its earlier contents.
                    if (_detailDt.Rows.Count > 0)
                    {
                        mealDetailDt = GetDetails(_detailDt, mealDetailDt);
                    }
                }
            }
            tables[14] = mealDt;
            tables[15] = mealDetailDt;
        }

        /// <summary>
        /// 获取明细记录集
        /// </summary>
        /// <param name="newTable">新表</param>
        /// <param name="oldTable">旧表</param>
        /// <returns>合并后的新表</returns>
        private DataTable GetDetails(DataTable newTable, DataTable oldTable)
        {
            // On the first call for a given field, the schema of the incoming table is cloned, so
            // the accumulated table gets the same columns in the same order.
            if (oldTable == null)
            {
                oldTable = newTable.Clone();
            }
            // ShopId is retyped to string so it can hold a shop code. This runs on the fresh,
            // rowless clone on the first call. On later calls the column is already string, so the
            // assignment leaves it unchanged.
            if (oldTable.Columns.Contains("ShopId"))
            {
                oldTable.Columns["ShopId"].DataType = typeof(string);
            }
            foreach (DataRow item in newTable.Rows)
            {
                var newRow = oldTable.NewRow();
                int _shopId = 0;
                // Values are copied by column position, not by name. This relies on every table
                // appended into one field coming from the same SQL, so the column orders match.
                for (int i = 0; i < newTable.Columns.Count; i++)
                {
                    newRow[i] = item[i];
                }
                // An empty ShopId becomes the local shop code. Otherwise the stored id is
                // converted and looked up in ShopUser. Example: the empty literal '' gives
                // ShopParameter.ShopCode, while "4" gives the ShopCode of ShopUser row 4, or the
                // local code if that row is missing.
                if (string.IsNullOrEmpty(newRow["ShopId"].ToString()))
                {
                    newRow["ShopId"] = ShopParameter.ShopCode;
                }
                else
                {
                    _shopId = string.IsNullOrEmpty(newRow["ShopId"].ToString()) ? ShopParameter.ShopId : Convert.ToInt32(newRow["ShopId"]);
                    newRow["ShopId"] = GetShopCodeById(_shopId);
                }
                // The row is added to the accumulated table, which is returned so the caller can
                // store it back into its field.
                oldTable.Rows.Add(newRow);
            }
            return oldTable;
        }

        /// <summary>
        /// 根据店铺Id查询门店Code
        /// </summary>
        /// <param name="shopId">门店Id</param>
        /// <returns>门店Code</returns>
        private string GetShopCodeById(int shopId)
        {
            // Each call runs its own query with no caching, so every converted row costs one
            // database round trip. Exceptions from this query are not caught here, unlike in
            // GetDataBySql.
            string _sql = "SELECT ShopCode FROM ShopUser where ShopId = " + shopId;
            var _ds = AccessHelper.ExecuteDataSet(_sql);
            var _dt = _ds.Tables[0];
            // The first matching row supplies the code. When no row matches, this store's own
            // ShopParameter.ShopCode is used, so the column never comes back empty from this
            // method.
            if (_dt != null && _dt.Rows.Count > 0)
            {
                return _dt.Rows[0]["ShopCode"].ToString();
            }
            else
            {
                return ShopParameter.ShopCode;
            }
        }

        /// <summary>
        /// 根据Id查询员工姓名
        /// </summary>
        /// <param name="id">员工Id</param>
        /// <returns>员工姓名</returns>
        private string GetEmployeeNameById(int id)
        {
            // One entity lookup is made per id. The lookup also runs for the 0 used in place of
            // empty columns.
            var _employeeEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(id);
            if (_employeeEntity != null)
            {
                return _employeeEntity.ShopEmpName;
            }
            else
            {
                // When no employee entity comes back, "店长" (store manager) is returned as the
                // name.
                return "店长";
            }
        }

        /// <summary>
        /// 根据Id查询数据字典信息
        /// </summary>
        /// <param name="id">数据字典Id</param>
        /// <returns>数据字典名称</returns>
        private string GetDictionaryNameById(int id)
        {
            // Dictionary ids map to DicName. An unknown id yields an empty string.
            var _dictionEntity = Dictionary_BLLSub.Get_DictionaryById(id);
            if (_dictionEntity != null)
            {
                return _dictionEntity.DicName;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 根据Id查询供应商名称
        /// </summary>
        /// <param name="id">供应商Id</param>
        /// <returns>供应商名称</returns>
        private string GetSupplierNameById(int id)
        {
            // Supplier ids map to SupplierName. An unknown id yields "总店" (head store).
            var _supplierEntity = SupplierBLLBase.Get_SupplierEntity(id);
            if (_supplierEntity != null)
            {
                return _supplierEntity.SupplierName;
            }
            else
            {
                return "总店";
            }
        }

        /// <summary>
        /// 执行SQL,查询相关信息
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="tableName">表名</param>
        /// <returns>查询视图</returns>
        private DataTable GetDataBySql(string sql, string tableName)
        {
            // Any exception, including a DataSet with no tables, makes this return null, and
            // callers test for null before using the header result.
            try
            {
                var _ds = AccessHelper.ExecuteDataSet(sql);
                var _dt = _ds.Tables[0];
                if (_dt != null)
                {
                    // The table is renamed to the given name, for example "ConDetils", so each
                    // returned DataTable carries its source table's name.
                    _dt.TableName = tableName;
                }
                return _dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 根据Id转换为Name
        /// </summary>
        /// <param name="strId">销售项目员工Id</param>
        /// <returns>员工名称集</returns>
        private string ConvertToNameById(string strId)
        {
            // Empty segments become 0 before lookup. A segment that is not a number makes
            // Convert.ToInt32 throw. Example: "3*7*" splits into "3", "7" and "", which gives 3, 7
            // and 0.
            string[] _strId = strId.Split('*');
            int[] _intId = Array.ConvertAll(_strId, s => Convert.ToInt32(string.IsNullOrEmpty(s) ? "0" : s));
            string _str = "";
            for (int i = 0; i < _intId.Length; i++)
            {
                var _employeeEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(_intId[i]);
                if (_employeeEntity != null)
                {
                    // Ids with no employee are dropped without a placeholder. Example: ids 3 and
                    // 99, with no employee 99, give just the name for id 3.
                    _str += _employeeEntity.ShopEmpName + "*";
                }
            }
            // The trailing separator is removed, so "Ann*Bo*" becomes "Ann*Bo", and no matches
            // give an empty string.
            return _str.TrimEnd('*');
        }

        /// <summary>
        /// 获取业务数据信息集
        /// </summary>
        /// <param name="ProdSales">销售出库时间字段时间</param>
        /// <param name="ProdBuyIn">采购进库时间</param>
        /// <param name="InventoryInfo">盘点信息时间</param>
        /// <param name="ShopProduct">商品规格时间</param>
        /// <param name="CusConsumption">客户消费时间</param>
        /// <param name="Finance">账款时间</param>
        /// <returns>业务数据表集</returns>
        public List<DataTable> GetBussnessData(string ProdSales, string ProdBuyIn, string InventoryInfo, string ShopProduct,
            string CusConsumption, string Finance)
        {
            // An empty or null time string is replaced by a fixed early default, so every row of
            // that kind is selected. A string that cannot be parsed makes Convert.ToDateTime throw
            // a FormatException, which is not caught here.
            salesOutTime = Convert.ToDateTime(string.IsNullOrEmpty(ProdSales) ? "2013/1/1 00:00:00" : ProdSales);
            salesInTime = Convert.ToDateTime(string.IsNullOrEmpty(ProdBuyIn) ? "2013/1/1 00:00:00" : ProdBuyIn);
            salesInvTime = Convert.ToDateTime(string.IsNullOrEmpty(InventoryInfo) ? "2013/1/1 00:00:00" : InventoryInfo);
            proTime = Convert.ToDateTime(string.IsNullOrEmpty(ShopProduct) ? "2013/1/1 00:00:00" : ShopProduct);
            salesTime = Convert.ToDateTime(string.IsNullOrEmpty(CusConsumption) ? "2013/1/1 00:00:00" : CusConsumption);
            financeTime = Convert.ToDateTime(string.IsNullOrEmpty(Finance) ? "2013/1/1 00:00:00" : Finance);
            // Each fill writes only its own slots, so the call order does not change which slot
            // holds which kind. A fill that stops early leaves its slots with their previous
            // values.
            FillCusConsumptionsAndDetails(salesTime);
            FillProdSalesAndDetails(salesOutTime);
            FillProdBuyInAndDetails(salesInTime);
            FillFinance(financeTime);
            FillInventory(salesInvTime);
            FillShopProduct(proTime);
            // Returns the eleven slots as a list, in slot order. Callers must allow for null
            // entries when a query failed on a first run.
            return tables.ToList();
        }
    }
}
