-- AlmeRio database schema (SQLite). The program makes its database file from this file when the file is missing.
-- Dates are stored as text yyyy-MM-dd HH:mm:ss. Column types decide the entity property types.

-- CustomerUserEntity. ConsumptionForm (NewCustomerConsumption/OldCustomerConsumption, plate pick), ScheduleConsumptionForm (new booking)
CREATE TABLE CustomerUser (
  UserId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserCode TEXT,
  UserCodeId INTEGER,
  Username TEXT,
  Mobile TEXT,
  tel TEXT,
  UserAdress TEXT,
  ProDiscount TEXT,
  SerDiscount TEXT,
  Usertype INTEGER,
  UserQuality INTEGER,
  UserActive INTEGER,
  UserState INTEGER,
  UserSex INTEGER,
  Point INTEGER,
  ShopId INTEGER,
  LastYear INTEGER,
  LastMonth INTEGER,
  CreateDate DATETIME,
  CreateUserId INTEGER,
  UpdateTime DATETIME,
  email TEXT,
  UserProfession TEXT,
  UserMonthlyInc DECIMAL,
  UserCardCode TEXT,
  WorkUnit TEXT,
  IdNo TEXT,
  BirthDay DATETIME
);

-- CustomerCarEntity. ConsumptionForm (CustomerCarInsert, GetCarById/GetCarByCode, GetAllCarCode), ScheduleConsumptionForm
CREATE TABLE CustomerCar (
  CusCarId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER,
  CusCarCode TEXT,
  CusCarBrand TEXT,
  CusCarVersion TEXT,
  CarSeriesId INTEGER,
  CusCarType INTEGER,
  CusCarRecency INTEGER,
  State INTEGER,
  BuyDate TEXT,
  UpdateTime DATETIME,
  CusCarEmissions TEXT,
  CarColor INTEGER,
  CarActual INTEGER,
  FrameNo TEXT,
  EngineNo TEXT,
  PhotoPath TEXT,
  Remark TEXT
);

-- CusMembershipEntity. ConsumptionForm (CusMembershipInsert, GetCusMemberShipByCustomerId), ScheduleConsumptionForm (GetCusMembershipById, GetCustomerAndMember), ConsumptionLogForm
CREATE TABLE CusMembership (
  CusMemberId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER,
  CusMemberCode TEXT,
  CusMemberType INTEGER,
  CusMemberBal DECIMAL,
  CreateUser INTEGER,
  CreateDate DATETIME,
  State INTEGER,
  UpdateTime DATETIME
);

-- VipTypeEntity. ConsumptionForm (GetVipTypeTableAll combo, VipTypeManage.GetVipTypeById discounts), ScheduleConsumptionForm
CREATE TABLE VipType (
  VipTypeId INTEGER PRIMARY KEY AUTOINCREMENT,
  VipTypeName TEXT,
  ProDiscount INTEGER,
  SerDisCount INTEGER,
  ShopId INTEGER,
  State INTEGER,
  Remark TEXT,
  CreateDate DATETIME
);

-- DictionaryEntity. ConsumptionForm (Pid 4000 car types, GetDictionaryById), ProForm/MealForm (Pid 23000), InStockForm (13000, 14000), AppProStockForm (12000), InStockQuery/OutStockQuery (joins d4/d5 on id)
CREATE TABLE Dictionary (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  DicName TEXT,
  Pid INTEGER,
  State INTEGER,
  DicValue TEXT,
  DicType TEXT,
  SearchCode TEXT
);

-- CarEmissentialInfoEntity (car brand/series). ConsumptionForm (GetAllBrand, GetSeriesByByand, Get_CarEmissentialInfoEntity), ProForm (GetBrand, GetSeriesByID)
CREATE TABLE CarEmissentialInfo (
  CusCarEssentialId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusCarEssentialBrand TEXT,
  CusCarEssentialVersion TEXT
);

-- CusConsumptionEntity (order / booking header). ConsumptionLogForm (GetCusConsumptionById -> CusConIsMember), GetOrderHistories (both history forms), ConsumptionControl (billing, missing part)
CREATE TABLE CusConsumption (
  CusConsumptionId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusConCode TEXT,
  CusConTal DECIMAL,
  CusConDiscount DECIMAL,
  CusConPrice DECIMAL,
  CusConIsMember INTEGER,
  CusConIsPay INTEGER,
  Remark TEXT,
  State INTEGER,
  IsUseMember INTEGER,
  CusCarId INTEGER,
  CreatwUserId INTEGER,
  CreatDate DATETIME,
  CusAppraise TEXT,
  CusAdvice TEXT,
  CusConType INTEGER,
  ResponsibleId INTEGER,
  FillId INTEGER,
  ProRate DECIMAL,
  SerRate DECIMAL,
  RatePrice DECIMAL,
  Payment INTEGER,
  Point INTEGER,
  ShopId INTEGER
);

-- ConDetilsEntity (order product lines). ConsumptionControl billing (missing part); columns as UpLoadFileReport.cs:139 / SalesReport.cs:130
CREATE TABLE ConDetils (
  ConDetilsId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusConsumptionId INTEGER,
  ProductId INTEGER,
  ConDetilsNum INTEGER,
  ConDetilsPrice DECIMAL,
  ConDetilsTal DECIMAL,
  State INTEGER,
  PlayId TEXT
);

-- ConDetilsServEntity (order service lines). ConsumptionControl billing; GetOrderHistories service filter (ShopServId); UpLoadFileReport.cs:141
CREATE TABLE ConDetilsServ (
  ConDetilsId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusConsumptionId INTEGER,
  ShopServId INTEGER,
  ShopItemId INTEGER,
  ConDetilsNum INTEGER,
  ConDetilsPrice DECIMAL,
  ConDetilsTal DECIMAL,
  IsMemberServ INTEGER,
  UseMember INTEGER,
  State INTEGER,
  PlayId TEXT
);

-- ConDetilsMealEntity (order meal lines). ConsumptionControl billing; UpLoadFileReport.cs:140
CREATE TABLE ConDetilsMeal (
  ConDetilsId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusConsumptionId INTEGER,
  MealId INTEGER,
  ConDetilsPrice DECIMAL,
  ConDetilsTal DECIMAL,
  State INTEGER
);

-- ShopUserEntity. ConsumptionForm/ScheduleConsumptionForm (plate prefix from ShopCity/ShopProvince, ShopName in SMS), AppProStockForm (ShopAdress), ShopParameter.ShopCode (DMS submit)
CREATE TABLE ShopUser (
  ShopId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopName TEXT,
  ShopCode TEXT,
  ShopProvince TEXT,
  ShopCity TEXT,
  ShopAdress TEXT,
  ShopWebId INTEGER,
  ShopAbbr TEXT,
  ShopBossHead TEXT,
  ShopCounty TEXT,
  ShopMobile TEXT,
  ShopTel TEXT,
  ShopPostCode TEXT,
  ShopBusiness TEXT,
  State INTEGER,
  CreateDate DATETIME
);

-- ShopEmployeeEntity. ConsumptionForm (GetEmployeeById -> ShopEmpLName), InStockForm/AppProStockForm (GetEmp combos ShopEmpId/ShopEmpName), InStockQuery/OutStockQuery (3 self-joins), GetOrderHistories UserName
CREATE TABLE ShopEmployee (
  ShopEmpId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopEmpName TEXT,
  ShopEmpLName TEXT,
  ShopId INTEGER,
  State INTEGER,
  ShopEmpPwd TEXT,
  EmpType INTEGER,
  ShopEmpTel TEXT,
  CreateDate DATETIME
);

-- ShopProductEntity. ProForm (edit/save, where on ShopProduct.ProductName/ProductNo/state/ShopProClassId), ImportStockList (SavePro, StockNum update), InStockQuery/OutStockQuery (sp.*), AppProStockForm (WebId), MealForm pickers
CREATE TABLE ShopProduct (
  ProductId INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductName TEXT,
  ProductNo TEXT,
  ProductVersion TEXT,
  ProductBrand TEXT,
  ProductUnit TEXT,
  InPrice DECIMAL,
  ProductPrice DECIMAL,
  ShopProClassId INTEGER,
  StockNum INTEGER,
  State INTEGER,
  ProductPercentage TEXT,
  NameJm TEXT,
  IsBoutique INTEGER,
  Property INTEGER,
  Color TEXT,
  MakeFirm TEXT,
  CreateDate DATETIME,
  WebId INTEGER,
  ShopId INTEGER
);

-- ShopProductClassEntity (level 1 = class, level 2 = sub class). ProForm, InStockForm, ImportStockList (by ProductName), InStockQuery/OutStockQuery (shopid/ProClassLevel/ProClassPid, order ShopProClassId)
CREATE TABLE ShopProductClass (
  ShopProClassId INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductName TEXT,
  ProClassPid INTEGER,
  ProClassLevel INTEGER,
  ShopId INTEGER,
  State INTEGER
);

-- ProDetilsSeriesEntity (part <-> car series link; table name guessed). ProForm (GetProSeriesById, SavePro)
CREATE TABLE ProDetilsSeries (
  ProDetilsSeriesID INTEGER PRIMARY KEY AUTOINCREMENT,
  SeriesID INTEGER,
  ProductId INTEGER,
  State INTEGER
);

-- ProDetilsSerEntity (part <-> service link). ProForm (GetProSerById, GetSerById, SavePro); UpLoadFileReport.cs:654
CREATE TABLE ProDetilsSer (
  ProDetilsSerId INTEGER PRIMARY KEY AUTOINCREMENT,
  SerId INTEGER,
  ProductId INTEGER,
  State INTEGER
);

-- ShopItemListEntity (service category). SerType (where ShopItemName like / state=), ProForm (cboProSerType), MealForm (service picker), GetServers (history forms)
CREATE TABLE ShopItemList (
  ShopItemId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopItemName TEXT,
  ShopId INTEGER,
  State INTEGER
);

-- ShopServListEntity (service item). ProForm (GetSerByType), MealForm (service picker/lines), GetServers (ServerId/ServerName aliases), ConsumptionControl; UpLoadFileReport.cs:653
CREATE TABLE ShopServList (
  ShopServId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopServName TEXT,
  ShopServUnit TEXT,
  ShopServPrice DECIMAL,
  ShopServPercentage TEXT,
  ShopServTime DECIMAL,
  ShopItemId INTEGER,
  State INTEGER,
  Code TEXT,
  ShopId INTEGER,
  WebId INTEGER,
  CreateDate DATETIME
);

-- ShopMealInfoEntity (meal package). MealForm (Bind, GetShopMealInfo, ShopMealInfoAdd/Update, SetShopMealState), ConsumptionControl meals
CREATE TABLE ShopMealInfo (
  MealId INTEGER PRIMARY KEY AUTOINCREMENT,
  MealName TEXT,
  MealPrice DECIMAL,
  MealBTime DATETIME,
  MealETime DATETIME,
  State INTEGER,
  MealRemark TEXT,
  CreateTime DATETIME,
  CreateUser INTEGER,
  ShopId INTEGER,
  Code TEXT,
  WebId INTEGER
);

-- MealItemInfoEntity (meal lines: ServerId/ItemId for services, ProdId for parts). MealForm (CreateMealInfoDetail, GetServerClassArrary, GetProductClassArrary); UpLoadFileReport.cs:704
CREATE TABLE MealItemInfo (
  MealItemId INTEGER PRIMARY KEY AUTOINCREMENT,
  MealId INTEGER,
  MealType INTEGER,
  ServerId INTEGER,
  ItemId INTEGER,
  ProdId INTEGER,
  ItemNum INTEGER,
  ItemPrice DECIMAL,
  ItemTal DECIMAL,
  State INTEGER,
  ShopId INTEGER
);

-- SupplierEntity. InStockForm (new supplier, combos SupplierID/Suppliername), ImportStockList (where SupplierName=, order SupplierName), InStockQuery/OutStockQuery (left join)
CREATE TABLE Supplier (
  SupplierID INTEGER PRIMARY KEY AUTOINCREMENT,
  SupplierName TEXT,
  venderCode TEXT,
  ShopId INTEGER,
  State INTEGER
);

-- ProdBuyInEntity (stock-in receipt; BuyInType 4 = parts request of AppProStockForm). InStockForm, AppProStockForm (where ProdBuyIn.BuyInCode/CreateDate/BuyInSupplier/BuyInState/BuyInType), ImportStockList, InStockQuery (ps.*)
CREATE TABLE ProdBuyIn (
  BuyInId INTEGER PRIMARY KEY AUTOINCREMENT,
  BuyInCode TEXT,
  BuyInTal DECIMAL,
  BuyInPrice DECIMAL,
  BuyInDiscount DECIMAL,
  BuyInSupplier INTEGER,
  SupplierTel TEXT,
  SupplieContact TEXT,
  BuyInType INTEGER,
  BuyInState INTEGER,
  IsPay INTEGER,
  Location TEXT,
  WarehouseAddress TEXT,
  Handler INTEGER,
  Checker INTEGER,
  StockManager INTEGER,
  PurchaseUser INTEGER,
  UserId INTEGER,
  Remark TEXT,
  CreateDate DATETIME,
  ShopId INTEGER
);

-- ProdBuyInDetilsEntity (receipt lines; its property set is the schema of the InStock line grid, so no ProductName/bigtype/smalltype/stockNum here). InStockForm, AppProStockForm, ImportStockList, InStockQuery (psd)
CREATE TABLE ProdBuyInDetils (
  BuyDetilsId INTEGER PRIMARY KEY AUTOINCREMENT,
  BuyInId INTEGER,
  ProductId INTEGER,
  ProductnUM INTEGER,
  ProductPrice DECIMAL,
  ProductDiscount TEXT,
  ProductTal DECIMAL
);

-- ProductStockHisEntity (stock movements; HisType 0 in, 1 out, 13003 Excel import; PK name guessed). ImportStockList, InStockQuery/OutStockQuery (GetProductStockHisPageQuery: HisType, ProductId in(...), order createDate), ProductStockHis_BLLSub.DelPordStockHis
CREATE TABLE ProductStockHis (
  StockHisId INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductId INTEGER,
  HisType INTEGER,
  LastNum INTEGER,
  StockNum INTEGER,
  StockPrice DECIMAL,
  BuySalID INTEGER,
  nian INTEGER,
  yue INTEGER,
  CreateDate DATETIME,
  ShopId INTEGER
);

-- ProdSalesEntity (stock-out header). OutStockQuery (ps.*, SalesSupplier/Handler/Checker/StockManager/SalesType/SalesState joins); UpLoadFileReport.cs:350
CREATE TABLE ProdSales (
  SalesId INTEGER PRIMARY KEY AUTOINCREMENT,
  SalesCode TEXT,
  SalesPrice DECIMAL,
  SalesDiscount DECIMAL,
  SalesTal DECIMAL,
  SalesSupplier INTEGER,
  SalesType INTEGER,
  SalesState INTEGER,
  State INTEGER,
  CusConsumptionId INTEGER,
  Location TEXT,
  WarehouseAddress TEXT,
  Handler INTEGER,
  Checker INTEGER,
  StockManager INTEGER,
  PurchaseUser INTEGER,
  UserId INTEGER,
  Remark TEXT,
  CreateDate DATETIME,
  ShopId INTEGER
);

-- ProdSalesDetilsEntity (stock-out lines). OutStockQuery (psd); UpLoadFileReport.cs:351
CREATE TABLE ProdSalesDetils (
  SalesDetilsId INTEGER PRIMARY KEY AUTOINCREMENT,
  SalesId INTEGER,
  ProductId INTEGER,
  ProductnUM INTEGER,
  ProductPrice DECIMAL,
  ProductDiscount DECIMAL,
  ProductTal DECIMAL,
  InPrice DECIMAL
);

-- no entity in the code (name chosen here): province/city/county tree behind ShopUserManage.GetProvinces / GetCities(provinceId) / GetCountiesByCityId(cityId). ParentId 0 = province; RegionLevel 1 province, 2 city, 3 county. Users: ShopForm
CREATE TABLE Region (
  Id INTEGER PRIMARY KEY AUTOINCREMENT,
  CityName TEXT,
  ParentId INTEGER,
  RegionLevel INTEGER,
  OrderNum INTEGER
);

-- no entity in the code (name chosen here): plate prefix by city or province name, behind ShopUserManage.GetLicenseByCityName(name). Users: ConsumptionForm.GetLicense, ScheduleConsumptionForm.GetLicense
CREATE TABLE CityLicense (
  LicenseId INTEGER PRIMARY KEY AUTOINCREMENT,
  CityName TEXT,
  License TEXT
);

-- EmpDetailEntity (employee <-> module permission). Users: EmpManage.SaveEmp (EmpDetailPatchDelete "ShopEmpId=n", Create_EmpDetailInsert), ShopEmployee_BLLSub.GetEmpModule
CREATE TABLE EmpDetail (
  EmpDetailId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopEmpId INTEGER,
  EmpModuleId INTEGER,
  State INTEGER,
  CreateDate DATETIME
);

-- ModuleFunctionEntity (ModuleFunction_BLLSub in 001). The module list; EmpDetail.EmpModuleId -> ModuleFunction.EmpModuleId. Users: ShopEmployee_BLLSub.GetEmpModule (rows need EmpModuleId), EmpManage
CREATE TABLE ModuleFunction (
  EmpModuleId INTEGER PRIMARY KEY AUTOINCREMENT,
  ModuleName TEXT,
  ModuleCode TEXT,
  ParentId INTEGER,
  OrderNum INTEGER,
  State INTEGER
);

-- FinanceEntity. Users: FinanceManage, FinancePayManage, FinanceReceiveManage (Get_FinancePage, ObjToDataTable), MainBusiness*Manage, OtherBOPManage, ProfitFinanceManage (raw SQL), Finance*ManageControl (Get_FinanceAll, CreateDate), UpLoadFileReport (SELECT ... FROM Finance)
CREATE TABLE Finance (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  Code TEXT,
  Type INTEGER,
  Kind INTEGER,
  FinanceType INTEGER,
  Use INTEGER,
  PARCategories INTEGER,
  Recipient TEXT,
  Contact TEXT,
  Tel TEXT,
  Total DECIMAL,
  ReceiveType INTEGER,
  ChequeNumber TEXT,
  InvoiceNumber TEXT,
  Remark TEXT,
  CreateUser INTEGER,
  ResponsibleId INTEGER,
  FillId INTEGER,
  CusConId INTEGER,
  CreateDate DATETIME,
  State INTEGER,
  ShopId INTEGER
);

-- SetCodeTableEntity: per-shop code counters. Users: SetCodeTable_BLLSub.Get_NewCode(shopId, CodeType) called with "V" (member card, ConsumptionForm) and "S" (ProdBuyIn.BuyInCode, ImportStockList); "LTD" = consumption bill codes the finance code expects
CREATE TABLE SetCodeTable (
  CodeId INTEGER PRIMARY KEY AUTOINCREMENT,
  ShopId INTEGER,
  CodeType TEXT,
  CodeNum INTEGER,
  CodeLength INTEGER,
  CodeDate DATETIME,
  Remark TEXT
);

-- MemberShipRechargeEntity. Users: MemberRechargeQuery (MemberShipRecharge_BLLSub.GetMemberShipRechargePageQuery), CustomerRechargeReport, CustomerReport (counts/sums of PayPrice), SalesReport (sums per consumption)
CREATE TABLE MemberShipRecharge (
  MemRechargeId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusMemberId INTEGER,
  CusConsumptionId INTEGER,
  MemRechargeDate DATETIME,
  MemRechargeValue DECIMAL,
  PayPrice DECIMAL,
  PayWay INTEGER,
  MemRechargeRemark TEXT,
  PlayerId INTEGER,
  ResponsibleId INTEGER,
  FillId INTEGER
);

-- CusMembeServEntity (member's prepaid services; CusMembeServ_BLLSub in 001). Users: UserForm dgvUserVip via UserManage.GetUserSerVip
CREATE TABLE CusMembeServ (
  MembeServId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusMemberId INTEGER,
  ShopServId INTEGER,
  MembeServTale INTEGER,
  MembeServCount INTEGER,
  State INTEGER,
  Remark TEXT,
  CreateDate DATETIME
);

-- MemberShipDetilesEntity (MemberShipDetiles_BLLSub in 001, no caller): member card movement lines
CREATE TABLE MemberShipDetiles (
  MemDetilesId INTEGER PRIMARY KEY AUTOINCREMENT,
  CusMemberId INTEGER,
  CusConsumptionId INTEGER,
  DetilesValue DECIMAL,
  DetilesType INTEGER,
  Remark TEXT,
  CreateDate DATETIME,
  ShopId INTEGER
);

-- InventoryInfoEntity (stock taking). Users: UpLoadFileReport
CREATE TABLE InventoryInfo (
  InventoryId INTEGER PRIMARY KEY AUTOINCREMENT,
  InventoryCode TEXT,
  ProdId INTEGER,
  ProdStock INTEGER,
  InventoryStock INTEGER,
  ProfitStock INTEGER,
  CreateUser INTEGER,
  Remark TEXT,
  State INTEGER,
  ShopId INTEGER,
  CreateDate DATETIME
);

-- CloudStorageEntity (CloudStorage_BLLSub in 001, no caller): uploaded-data log
CREATE TABLE CloudStorage (
  CloudId INTEGER PRIMARY KEY AUTOINCREMENT,
  TableName TEXT,
  LastUpTime DATETIME,
  State INTEGER,
  ShopId INTEGER
);

-- MessageRecordEntity (MessageRecord_BLLSub in 001, no caller): SMS log (ConsumptionForm sends SMS)
CREATE TABLE MessageRecord (
  MessageId INTEGER PRIMARY KEY AUTOINCREMENT,
  UserId INTEGER,
  Mobile TEXT,
  Content TEXT,
  SendState INTEGER,
  ShopId INTEGER,
  CreateDate DATETIME
);

-- ProductInfoEntity (ProductInfo_BLLSub in 001, no caller): head-office product catalogue
CREATE TABLE ProductInfo (
  ProductInfoId INTEGER PRIMARY KEY AUTOINCREMENT,
  ProductName TEXT,
  ProductNo TEXT,
  ProductBrand TEXT,
  ProductPrice DECIMAL,
  WebId INTEGER,
  State INTEGER,
  CreateDate DATETIME
);

-- CustomerConView (CustomerConViewBLLBase): order history rows for ConsumptionLogManage.GetOrderHistories (ConsumptionLogForm, ScheduleConsumptionForm grids). CusConIsPay is display text; IsPay is the raw flag for the isPay filter
CREATE VIEW CustomerConView AS SELECT c.CusConsumptionId AS Id, c.CusConCode AS Code, car.CusCarCode AS CarCode, c.CusConIsMember AS CustomerId, u.Username AS CustomerName, u.Mobile AS Mobile, c.CusCarId AS CarId, c.CusConTal AS Total, c.CusConPrice AS Price, CASE WHEN c.CusConIsPay = 1 THEN '已付费' ELSE '未付费' END AS CusConIsPay, c.CusConIsPay AS IsPay, c.CreatwUserId AS UserId, e.ShopEmpName AS UserName, c.CreatDate AS CreateDate, d.DicName AS Payment, c.State AS State, c.CusConType AS CusConType, c.ShopId AS ShopId FROM CusConsumption c LEFT JOIN CustomerUser u ON c.CusConIsMember = u.UserId LEFT JOIN CustomerCar car ON c.CusCarId = car.CusCarId LEFT JOIN ShopEmployee e ON c.CreatwUserId = e.ShopEmpId LEFT JOIN Dictionary d ON c.Payment = d.ID;

-- ServItemView (ServItemViewBLLBase): service category + item, for MealForm GetShopItemServer/GetItemList, ProForm GetSerByType/GetSerById, GetServers
CREATE VIEW ServItemView AS SELECT s.ShopServId AS ShopServId, s.ShopServName AS ShopServName, s.ShopServUnit AS ShopServUnit, s.ShopServPrice AS ShopServPrice, s.ShopServPercentage AS ShopServPercentage, s.ShopServTime AS ShopServTime, s.State AS State, i.ShopItemId AS ShopItemId, i.ShopItemName AS ShopItemName, i.State AS ItemState, s.ShopId AS ShopId FROM ShopServList s INNER JOIN ShopItemList i ON s.ShopItemId = i.ShopItemId;

-- ShopClassProdView (ShopClassProdViewBLLBase): product with its sub class (MinType) and class (MaxType), for MealForm GetShopProductClass/GetProductClass and ProForm GetProByPage
CREATE VIEW ShopClassProdView AS SELECT p.ProductId AS ProductId, p.ProductName AS ProductName, p.ProductNo AS ProductNo, p.ProductVersion AS ProductVersion, p.ProductBrand AS ProductBrand, p.ProductUnit AS ProductUnit, p.InPrice AS InPrice, p.ProductPrice AS ProductPrice, p.StockNum AS StockNum, p.State AS State, p.Property AS Property, p.IsBoutique AS IsBoutique, p.NameJm AS NameJm, p.ProductPercentage AS ProductPercentage, p.ShopProClassId AS ShopProClassId, mi.ShopProClassId AS MinTypeId, mi.ProductName AS MinTypeName, ma.ShopProClassId AS MaxTypeId, ma.ProductName AS MaxTypeName, mi.ShopId AS ShopId FROM ShopProduct p INNER JOIN ShopProductClass mi ON p.ShopProClassId = mi.ShopProClassId LEFT JOIN ShopProductClass ma ON mi.ProClassPid = ma.ShopProClassId;

-- ProdStockInventorView (ProdStockInventorViewBLLBase): product stock with class names (columns guessed; no caller in A/B/C code)
CREATE VIEW ProdStockInventorView AS SELECT p.ProductId AS ProductId, p.ProductName AS ProductName, p.ProductNo AS ProductNo, p.ProductVersion AS ProductVersion, p.ProductBrand AS ProductBrand, p.ProductUnit AS ProductUnit, p.InPrice AS InPrice, p.ProductPrice AS ProductPrice, p.StockNum AS StockNum, p.State AS State, p.ShopProClassId AS ShopProClassId, mi.ProductName AS MinTypeName, ma.ShopProClassId AS MaxTypeId, ma.ProductName AS MaxTypeName, mi.ShopId AS ShopId FROM ShopProduct p LEFT JOIN ShopProductClass mi ON p.ShopProClassId = mi.ShopProClassId LEFT JOIN ShopProductClass ma ON mi.ProClassPid = ma.ShopProClassId;

-- CusMembeUserView: member card + customer + VIP type
CREATE VIEW CusMembeUserView AS SELECT CusMembership.CusMemberId AS CusMemberId, CusMembership.CusMemberCode AS CusMemberCode, CusMembership.CusMemberType AS CusMemberType, VipType.VipTypeName AS VipTypeName, CusMembership.CusMemberBal AS CusMemberBal, CusMembership.State AS State, CusMembership.CreateDate AS CreateDate, CustomerUser.UserId AS UserId, CustomerUser.UserCode AS UserCode, CustomerUser.Username AS Username, CustomerUser.Mobile AS Mobile, CustomerUser.Usertype AS Usertype, CustomerUser.ShopId AS ShopId FROM (CusMembership LEFT JOIN CustomerUser ON CusMembership.UserId = CustomerUser.UserId) LEFT JOIN VipType ON CusMembership.CusMemberType = VipType.VipTypeId;

INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (4000, '车型', 0, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (12000, '付费方式', 0, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (12001, '现金', 12000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (12002, '刷卡', 12000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (12003, '转账', 12000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (13000, '入库方式', 0, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (13001, '采购入库', 13000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (13002, '退货入库', 13000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (13003, '导入入库', 13000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (14000, '付款状态', 0, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (14001, '已付款', 14000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (14002, '未付款', 14000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (23000, '配件属性', 0, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (10011, '原厂件', 23000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (10012, '品牌件', 23000, 1);
INSERT INTO Dictionary (ID, DicName, Pid, State) VALUES (10013, '副厂件', 23000, 1);
INSERT INTO CarEmissentialInfo (CusCarEssentialId, CusCarEssentialBrand, CusCarEssentialVersion) VALUES (1, '大众', '帕萨特');
INSERT INTO CarEmissentialInfo (CusCarEssentialId, CusCarEssentialBrand, CusCarEssentialVersion) VALUES (2, '大众', '朗逸');
INSERT INTO CarEmissentialInfo (CusCarEssentialId, CusCarEssentialBrand, CusCarEssentialVersion) VALUES (3, '丰田', '卡罗拉');
INSERT INTO ShopProductClass (ShopProClassId, ProductName, ProClassPid, ProClassLevel, ShopId, State) VALUES (1, '其它零配件', 0, 1, 1, 1);
INSERT INTO ShopProductClass (ShopProClassId, ProductName, ProClassPid, ProClassLevel, ShopId, State) VALUES (2, '保养配件', 0, 1, 1, 1);
INSERT INTO ShopProductClass (ShopProClassId, ProductName, ProClassPid, ProClassLevel, ShopId, State) VALUES (3, '机油', 2, 2, 1, 1);
INSERT INTO ShopProductClass (ShopProClassId, ProductName, ProClassPid, ProClassLevel, ShopId, State) VALUES (4, '滤清器', 2, 2, 1, 1);
INSERT INTO ShopProductClass (ShopProClassId, ProductName, ProClassPid, ProClassLevel, ShopId, State) VALUES (4636, '其它', 1, 2, 1, 1);
INSERT INTO ShopProduct (ProductId, ProductName, ProductNo, ProductVersion, ProductBrand, ProductUnit, InPrice, ProductPrice, ShopProClassId, StockNum, State, ProductPercentage, NameJm, IsBoutique, Property, Color, MakeFirm, CreateDate, WebId) VALUES (1, '全合成机油', 'P0001', '5W-40', '美孚', '桶', 200.00, 320.00, 3, 10, 1, '0', 'QHCJY_JY', 0, 10011, '', '美孚', '2013-08-26 00:00:00', 0);
INSERT INTO ShopProduct (ProductId, ProductName, ProductNo, ProductVersion, ProductBrand, ProductUnit, InPrice, ProductPrice, ShopProClassId, StockNum, State, ProductPercentage, NameJm, IsBoutique, Property, Color, MakeFirm, CreateDate, WebId) VALUES (2, '机油滤清器', 'P0002', 'W712', '曼牌', '个', 30.00, 60.00, 4, 20, 1, '0', 'JYLQQ_LQQ', 0, 10012, '', '曼牌', '2013-08-26 00:00:00', 0);
INSERT INTO ShopItemList (ShopItemId, ShopItemName, ShopId, State) VALUES (1, '洗车美容', 1, 1);
INSERT INTO ShopItemList (ShopItemId, ShopItemName, ShopId, State) VALUES (2, '保养维修', 1, 1);
INSERT INTO ShopServList (ShopServId, ShopServName, ShopServUnit, ShopServPrice, ShopServPercentage, ShopServTime, ShopItemId, State, Code, ShopId) VALUES (1, '普通洗车', '次', 30.00, '0', 0.5, 1, 1, 'SV0001', 1);
INSERT INTO ShopServList (ShopServId, ShopServName, ShopServUnit, ShopServPrice, ShopServPercentage, ShopServTime, ShopItemId, State, Code, ShopId) VALUES (2, '精致洗车', '次', 60.00, '0', 1, 1, 1, 'SV0002', 1);
INSERT INTO ShopServList (ShopServId, ShopServName, ShopServUnit, ShopServPrice, ShopServPercentage, ShopServTime, ShopItemId, State, Code, ShopId) VALUES (3, '更换机油', '次', 80.00, '0', 0.5, 2, 1, 'SV0003', 1);
INSERT INTO Supplier (SupplierID, SupplierName, venderCode, ShopId, State) VALUES (1, '默认供应商', 'GYSAQ2013082600001', 1, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (1, '北京', 0, 1, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (2, '上海', 0, 1, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (3, '天津', 0, 1, 3);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (4, '重庆', 0, 1, 4);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (5, '广东', 0, 1, 5);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (6, '江苏', 0, 1, 6);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (101, '市辖区', 1, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (102, '北京市', 1, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (201, '市辖区', 2, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (202, '上海市', 2, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (301, '市辖区', 3, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (302, '天津市', 3, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (401, '市辖区', 4, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (402, '重庆市', 4, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (501, '广州市', 5, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (502, '深圳市', 5, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (601, '南京市', 6, 2, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (602, '苏州市', 6, 2, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (1021, '东城区', 102, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (1022, '西城区', 102, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (1023, '朝阳区', 102, 3, 3);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (1024, '海淀区', 102, 3, 4);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (2021, '黄浦区', 202, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (2022, '徐汇区', 202, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (2023, '浦东新区', 202, 3, 3);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (3021, '和平区', 302, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (3022, '河西区', 302, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (3023, '南开区', 302, 3, 3);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (4021, '渝中区', 402, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (4022, '江北区', 402, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (4023, '沙坪坝区', 402, 3, 3);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (5011, '天河区', 501, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (5012, '越秀区', 501, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (5021, '福田区', 502, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (5022, '南山区', 502, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (6011, '玄武区', 601, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (6012, '鼓楼区', 601, 3, 2);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (6021, '姑苏区', 602, 3, 1);
INSERT INTO Region (Id, CityName, ParentId, RegionLevel, OrderNum) VALUES (6022, '吴中区', 602, 3, 2);
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (1, '北京市', '京');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (2, '北京', '京');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (3, '上海市', '沪');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (4, '上海', '沪');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (5, '天津市', '津');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (6, '天津', '津');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (7, '重庆市', '渝');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (8, '重庆', '渝');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (9, '广州市', '粤A');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (10, '深圳市', '粤B');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (11, '广东', '粤');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (12, '南京市', '苏A');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (13, '苏州市', '苏E');
INSERT INTO CityLicense (LicenseId, CityName, License) VALUES (14, '江苏', '苏');
INSERT INTO ShopUser (ShopId, ShopWebId, ShopCode, ShopName, ShopAbbr, ShopAdress, ShopBossHead, ShopProvince, ShopCity, ShopCounty, ShopMobile, ShopTel, ShopPostCode, ShopBusiness, State, CreateDate) VALUES (1, 1, 'SH0001', '演示门店', 'YSMD', '黄浦区南京东路1号', '张三', '上海', '上海市', '黄浦区', '13800000000', '02112345678', '200001', '2*4*5', 1, '2013-01-01 00:00:00');
INSERT INTO ShopEmployee (ShopEmpId, ShopEmpName, ShopEmpLName, ShopEmpPwd, EmpType, State, ShopId, ShopEmpTel, CreateDate) VALUES (1, '店长', 'admin', '123456', 1, 1, 1, '13800000000', '2013-01-01 00:00:00');
INSERT INTO VipType (VipTypeId, VipTypeName, ProDiscount, SerDisCount, State, ShopId, Remark, CreateDate) VALUES (1, '普通卡', 95, 95, 1, 1, '', '2013-01-01 00:00:00');
INSERT INTO VipType (VipTypeId, VipTypeName, ProDiscount, SerDisCount, State, ShopId, Remark, CreateDate) VALUES (2, '银卡', 90, 88, 1, 1, '', '2013-01-01 00:00:00');
INSERT INTO VipType (VipTypeId, VipTypeName, ProDiscount, SerDisCount, State, ShopId, Remark, CreateDate) VALUES (3, '金卡', 85, 80, 1, 1, '', '2013-01-01 00:00:00');
INSERT INTO SetCodeTable (CodeId, ShopId, CodeType, CodeNum, CodeLength, CodeDate, Remark) VALUES (1, 1, 'V', 0, 6, '2013-01-01 00:00:00', '会员卡号');
INSERT INTO SetCodeTable (CodeId, ShopId, CodeType, CodeNum, CodeLength, CodeDate, Remark) VALUES (2, 1, 'S', 0, 6, '2013-01-01 00:00:00', '入库/出库单号');
INSERT INTO SetCodeTable (CodeId, ShopId, CodeType, CodeNum, CodeLength, CodeDate, Remark) VALUES (3, 1, 'LTD', 0, 6, '2013-01-01 00:00:00', '消费单号');
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20001, '轿车', '1', '', 'jc', 4000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20002, 'SUV', '2', '', 'suv', 4000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20003, 'MPV', '3', '', 'mpv', 4000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20004, '货车', '4', '', 'hc', 4000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (100000, '费用', '', '', 'fy', 0, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20011, '房租', '1', '', 'fz', 100000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20012, '水电费', '2', '', 'sdf', 100000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20013, '员工工资', '3', '', 'yggz', 100000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20014, '办公用品', '4', '', 'bgyp', 100000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20015, '其他', '5', '', 'qt', 100000, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20100, '付款方式', '', '', 'fkfs', 0, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20101, '现金', '1', '', 'xj', 20100, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20102, '刷卡', '2', '', 'sk', 20100, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20103, '会员卡', '3', '', 'hyk', 20100, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20104, '转账', '4', '', 'zz', 20100, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20200, '车辆颜色', '', '', 'clys', 0, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20201, '白色', '1', '', 'bs', 20200, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20202, '黑色', '2', '', 'hs', 20200, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20203, '银色', '3', '', 'ys', 20200, 1);
INSERT INTO Dictionary (ID, DicName, DicValue, DicType, SearchCode, Pid, State) VALUES (20204, '红色', '4', '', 'hs', 20200, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (1, '消费开单', 'Consumption', 0, 1, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (2, '客户管理', 'User', 0, 2, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (3, '产品服务', 'Product', 0, 3, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (4, '库存管理', 'Stock', 0, 4, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (5, '财务管理', 'Finance', 0, 5, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (6, '查询统计', 'Query', 0, 6, 1);
INSERT INTO ModuleFunction (EmpModuleId, ModuleName, ModuleCode, ParentId, OrderNum, State) VALUES (7, '系统设置', 'System', 0, 7, 1);
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (1, 1, 1, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (2, 1, 2, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (3, 1, 3, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (4, 1, 4, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (5, 1, 5, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (6, 1, 6, 1, '2013-01-01 00:00:00');
INSERT INTO EmpDetail (EmpDetailId, ShopEmpId, EmpModuleId, State, CreateDate) VALUES (7, 1, 7, 1, '2013-01-01 00:00:00');
