using AlmeRio.BusinessLogicLayer;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using AlmeRio.ShopForm.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace AlmeRio.ShopForm.Query
{
    //入库查询
    public class InStockQuery
    {
        public int rowCount = 0;
        public int pageCount = 0;

        /// <summary>
        /// 查询条件受限制
        /// </summary>
        public string where = " 1=1 ";
        public string proWhere = " 1=1 ";
        public int pageId = 1;
        public int pageSize = 20;

        /// <summary>
        /// 入库查询明细
        /// </summary>
        /// <param name="buyInid"></param>
        /// <returns></returns>
        public DataTable GetInStockQuery(string buyInid)
        {
            int buyInIdValue;
            int.TryParse(buyInid, out buyInIdValue);
            string tmpSql =    @"SELECT ps.CreateDate as 入库日期, sp.ProductNo as 商品编号, 
spc.ProductName as 商品类型, sp.ProductName as 商品名称, sp.ProductBrand as 商品品牌, sp.ProductVersion as 商品型号, 
ps.SupplierName as 供货商, sp.MakeFirm as 生产厂商, sp.Color as 颜色, psd.ProductnUM as 入库数量, sp.ProductUnit as 单位,
sp.inprice AS 进货单价, psd.ProductTal as 进货总价, sp.ProductPrice AS 销售单价, 
sp.ProductPrice-sp.inprice AS 进销差价, d4.DicName as 入库状态, ps.Location as 库房位置, d5.dicname as 入库类型,
ps.WarehouseAddress as 库房地址, ps.经办人, ps.验收人,
ps.库管员,ps.BuyInCode,ps.BuyInState,ps.remark,ps.buyintal,ps.buyinprice
FROM ProdBuyInDetils AS psd,
(select ProdBuyIn.* , Supplier.Suppliername, ShopEmployee.ShopEmpName AS 经办人,s1.ShopEmpName AS 验收人,s2.ShopEmpName AS 库管员 from (((ProdBuyIn left join Supplier on ProdBuyIn.BuyInSupplier=Supplier.SupplierID)left join ShopEmployee on ProdBuyIn.Handler=ShopEmployee.ShopEmpId)left join ShopEmployee s1 on ProdBuyIn.Checker=s1.ShopEmpId)left join ShopEmployee s2 on ProdBuyIn.StockManager=s2.ShopEmpId) AS ps, 
(select * from ShopProduct) AS sp, 
ShopProductClass AS spc,  Dictionary AS d4, Dictionary AS d5
WHERE psd.BuyInId=ps.BuyInId
and psd.ProductId=sp.ProductId
and sp.ShopProClassId=spc.ShopProClassId
and ps.BuyInState=d4.id 
and ps.BuyInType=d5.id and ps.BuyInId=
 " + buyInIdValue;
            DataTable dt = AccessHelper.ExecuteDataSet(tmpSql).Tables[0];
            return dt;
        }

        /// <summary>
        /// 入库查询列表(添加excel输出)
        /// </summary>
        public void GetInStockQuery(string where, string proWhere, string excelPath)
        {
            string tmpSql =
                @"SELECT ps.CreateDate as 入库日期, sp.ProductNo as 商品编号, 
spc.ProductName as 商品类型, sp.ProductName as 商品名称, sp.ProductBrand as 商品品牌, sp.ProductVersion as 商品型号, 
ps.SupplierName as 供货商, sp.MakeFirm as 生产厂商, sp.Color as 颜色, psd.ProductnUM as 入库数量, sp.ProductUnit as 单位,
sp.inprice AS 进货单价, psd.ProductTal as 进货总价, sp.ProductPrice AS 销售单价, 
sp.ProductPrice-sp.inprice AS 进销差价, d4.DicName as 入库状态, ps.Location as 库房位置, d5.dicname as 入库类型,
ps.WarehouseAddress as 库房地址, ps.经办人,ps.验收人,
ps.库管员
FROM ProdBuyInDetils AS psd,
(select ProdBuyIn.* , Supplier.Suppliername, ShopEmployee.ShopEmpName AS 经办人,s1.ShopEmpName AS 验收人,s2.ShopEmpName AS 库管员 from (((ProdBuyIn left join Supplier on ProdBuyIn.BuyInSupplier=Supplier.SupplierID)left join ShopEmployee on ProdBuyIn.Handler=ShopEmployee.ShopEmpId)left join ShopEmployee s1 on ProdBuyIn.Checker=s1.ShopEmpId)left join ShopEmployee s2 on ProdBuyIn.StockManager=s2.ShopEmpId) AS ps, 
(select * from ShopProduct where  " + proWhere + " ) AS sp, " +
@"ShopProductClass AS spc, 
 Dictionary AS d4, Dictionary AS d5
WHERE psd.BuyInId=ps.BuyInId
and psd.ProductId=sp.ProductId
and sp.ShopProClassId=spc.ShopProClassId
and ps.BuyInState=d4.id 
and ps.BuyInType=d5.id " +
" " + where;
            DataTable dt = AccessHelper.ExecuteDataSet(tmpSql).Tables[0];
            Excel.DataTableToExcel(dt, excelPath);
            return;
        }

#if OFFICE_INTEROP // Office automation: Windows with Office only, and never called
        /// <summary>
        /// 导出文件
        /// </summary>
        /// <param name="tmpDataTable">要导出的dataTable</param>
        /// <param name="strFileName">保存位置</param>
        private void DataTabletoExcel(DataTable tmpDataTable, string strFileName)
        {
            if (tmpDataTable == null)
                return;
            int rowNum = tmpDataTable.Rows.Count;
            int columnNum = tmpDataTable.Columns.Count;
            int rowIndex = 1;  //表格行数
            int colIndex = 0;  //表格列数
            #region 创建excel
            //创建应用程序变量
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();

            excel.DefaultFilePath = "";
            excel.DisplayAlerts = true;
            //创建一个新的excel
            excel.SheetsInNewWorkbook = 1;//默认一个sheet.
            Microsoft.Office.Interop.Excel.Workbook xBk = excel.Workbooks.Add(true);
            #endregion

            //写表头
            foreach (DataColumn col in tmpDataTable.Columns)
            {
                colIndex++;
                excel.Cells[rowIndex, colIndex] = col.ColumnName;
            }

            //写数据
            for (int i = 0; i < rowNum; i++)
            {

                rowIndex++;
                colIndex = 0;
                for (int j = 0; j < columnNum; j++)
                {
                    colIndex++;
                    excel.Cells[rowIndex, colIndex] = tmpDataTable.Rows[i][j].ToString();
                }
            }
            xBk.SaveCopyAs(strFileName);
        }
#endif

        /// <summary>
        /// 入库查询列表
        /// </summary>
        /// <returns></returns>
        public DataTable GetInStockQuery()
        {
            GetProWhere();
            if (pageSize <= 0)
            {
                pageSize = 20;
            }
            where = where + " and HisType=0 ";
            DataTable dt = ProductStockHis_BLLSub.GetProductStockHisPageQuery(true, where, proWhere,
                                "createDate", pageId, pageSize, ref pageCount, ref rowCount);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["createDate"] = Convert.ToDateTime(dt.Rows[i]["createDate"]).ToShortDateString();
                }
            }
            return dt;
        }

        /// <summary>
        /// 取商品id
        /// </summary>
        private void GetProWhere()
        {
            if (proWhere.Trim().Equals("1=1"))
            {
                return;
            }
            IList<ShopProductEntity> proList = ShopProductBLLBase.Get_ShopProductMany(proWhere, "state", 0);
            if (proList != null) // a filter matching no part lists nothing: in(0)
            {
                string pIds = "0";
                for (int i = 0; i < proList.Count; i++)
                {
                    pIds = pIds + "," + proList[i].ProductId;
                }
                where = where + " and ProductId in(" + pIds + ")";
            }
        }


        /// <summary>
        /// 商品类型下拉列表求得
        /// </summary>
        /// <returns></returns>
        public IList<ShopProductClassEntity> GetProTypeMaxAll()
        {
            IList<ShopProductClassEntity> _ProTypeList = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=1 ",
                                                     "ShopProClassId", 0);
            ShopProductClassEntity _ProTypeEntity = new ShopProductClassEntity();
            _ProTypeEntity.ProductName = "--请选择父类--";
            _ProTypeEntity.ShopProClassId = 0;
            _ProTypeList.Insert(0, _ProTypeEntity);
            return _ProTypeList;
        }

        /// <summary>
        /// 配件类型处理
        /// </summary>
        /// <param name="proTypeId"></param>
        /// <returns></returns>
        public IList<ShopProductClassEntity> GetProTypeMinById(int proTypeId)
        {
            IList<ShopProductClassEntity> _ProTypeList = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2 and ProClassPid=" + proTypeId,
                                                          "ShopProClassId", 0);
            ShopProductClassEntity _ProTypeEntity = new ShopProductClassEntity();
            _ProTypeEntity.ProductName = "--请选择子类--";
            _ProTypeEntity.ShopProClassId = 0;
            _ProTypeList.Insert(0, _ProTypeEntity);
            return _ProTypeList;
        }
    }
}
