using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;
using System.Windows.Forms;

namespace AlmeRio.ShopForm.Query
{
    public class OutStockQuery
    {
        public string where = " 1=1 ";

        public string proWhere = " 1=1 ";
        public int rowCount;
        public int pageId = 1;
        public int pageSize = 20;
        public int pageCount;

        //获取出仓详细
        public DataTable GetOutStockQuery(string salesId)
        {
            string strSql = "SELECT ps.CreateDate as 出库日期, sp.ProductNo as 商品编号, spc.ProductName as 商品类型, ps.SalesCode,\r\nsp.ProductName as 商品名称, sp.ProductBrand as 商品品牌, sp.ProductVersion as 商品型号, ps.SupplierName as 供货商,\r\nsp.MakeFirm as 生产厂商, sp.Color as 颜色, psd.ProductnUM as 出库数量, sp.ProductUnit as 单位, sp.InPrice as 进货单价, \r\npsd.ProductTal as 出货总价, psd.ProductPrice as 销售单价, psd.ProductPrice-sp.InPrice AS 进销差价,d5.DicName as 出库状态, d4.DicName as 出库类型, ps.Location as 库房位置,\r\nps.WarehouseAddress as 库房地址, ps.经办人, ps.验收人, ps.库管员,ps.remark,ps.SalesPrice,ps.SalesTal\r\nFROM ProdSalesDetils AS psd, \r\n(select * from  ShopProduct  )AS sp, ShopProductClass AS spc, \r\n Dictionary AS d4 ,Dictionary AS d5 ,\r\n(select ProdSales.* , Supplier.Suppliername, ShopEmployee.ShopEmpName AS 经办人,s1.ShopEmpName AS 验收人,s2.ShopEmpName AS 库管员 from (((ProdSales left join Supplier on ProdSales.SalesSupplier=Supplier.SupplierID)left join ShopEmployee on ProdSales.Handler=ShopEmployee.ShopEmpId)left join ShopEmployee s1 on ProdSales.Checker=s1.ShopEmpId)left join ShopEmployee s2 on ProdSales.StockManager=s2.ShopEmpId) AS ps\r\nWHERE \r\n(((psd.SalesId)=ps.SalesId) AND\r\n((psd.ProductId)=sp.ProductId) AND \r\n((sp.ShopProClassId)=spc.ShopProClassId) \r\nAND ((ps.SalesType)=d4.id)) and ps.SalesState=d5.id and ps.SalesId= " + long.Parse(salesId);
            DataTable dataTable = AccessHelper.ExecuteDataSet(strSql).Tables[0];

            return dataTable;
        }

        //查询出库导出
        public void GetOutStockQuery(string where, string proWhere, string path)
        {
            string strSql = "SELECT ps.CreateDate as 出库日期, sp.ProductNo as 商品编号, spc.ProductName as 商品类型, \r\nsp.ProductName as 商品名称, sp.ProductBrand as 商品品牌, sp.ProductVersion as 商品型号, ps.SupplierName as 供货商,\r\nsp.MakeFirm as 生产厂商, sp.Color as 颜色, psd.ProductnUM as 出库数量, sp.ProductUnit as 单位, sp.InPrice as 进货单价, \r\npsd.ProductTal as 出货总价, psd.ProductPrice as 销售单价, psd.ProductPrice-sp.InPrice AS 进销差价, d4.DicName as 出库类型, ps.Location as 库房位置,\r\nps.WarehouseAddress as 库房地址, ps.经办人, ps.验收人, ps.库管员\r\nFROM ProdSalesDetils AS psd, \r\n(select * from  ShopProduct where  " + proWhere + "  )AS sp, ShopProductClass AS spc, \r\nDictionary AS d4 ,\r\n(select ProdSales.* , Supplier.Suppliername, ShopEmployee.ShopEmpName AS 经办人,s1.ShopEmpName AS 验收人,s2.ShopEmpName AS 库管员 from (((ProdSales left join Supplier on ProdSales.SalesSupplier=Supplier.SupplierID)left join ShopEmployee on ProdSales.Handler=ShopEmployee.ShopEmpId)left join ShopEmployee s1 on ProdSales.Checker=s1.ShopEmpId)left join ShopEmployee s2 on ProdSales.StockManager=s2.ShopEmpId) AS ps\r\nWHERE \r\n(((psd.SalesId)=ps.SalesId) AND\r\n((psd.ProductId)=sp.ProductId) AND \r\n((sp.ShopProClassId)=spc.ShopProClassId) \r\n AND ((ps.SalesType)=d4.id)) " + where;
            DataTable dataTable = AccessHelper.ExecuteDataSet(strSql).Tables[0];
            Report.Excel.DataTableToExcel(dataTable, path);
        }


#if OFFICE_INTEROP // Office automation: Windows with Office only, and never called
        /// <summary>
        /// dataTable导出到Excel
        /// </summary>
        /// <param name="tmpDataTable">需要导出的dataTable</param>
        /// <param name="strFileName">文件路径</param>
        private void DataTabletoExcel(DataTable tmpDataTable, string strFileName)
        {
            if (tmpDataTable == null)
            {
                return;
            }
            int rowNum = tmpDataTable.Rows.Count;
            int columnNum = tmpDataTable.Columns.Count;
            int rowIndex = 1;
            int columnIndex = 0;

            Microsoft.Office.Interop.Excel.Application xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlApp.DefaultFilePath = "";
            xlApp.DisplayAlerts = true;
            xlApp.SheetsInNewWorkbook = 1;
            Microsoft.Office.Interop.Excel.Workbook xlBook = xlApp.Workbooks.Add(true);

            //写入标题
            foreach (DataColumn col in tmpDataTable.Columns)
            {
                columnIndex++;
                xlApp.Cells[rowIndex, columnIndex] = col.ColumnName;
            }

            //写入数值
            for (int r = 0; r < rowNum; r++)
            {
                rowIndex++;
                columnIndex = 0;
                for (int i = 0; i < columnNum; i++)
                {
                    columnIndex++;
                    xlApp.Cells[rowIndex, columnIndex] = tmpDataTable.Rows[r][i].ToString();
                }
            }
            xlBook.SaveCopyAs(strFileName);
        }
#endif

        //查询出库
        public DataTable GetOutStockQuery()
        {
            //条件中商品条件
            GetProWhere();
            if (pageSize <= 0)
            {
                pageSize = 20;
            }
            where += " and hisType=1 ";
            DataTable dt = ProductStockHis_BLLSub.GetProductStockHisPageQuery(false, where, proWhere, "createDate", pageId, pageSize, ref pageCount, ref rowCount);
            if (dt != null && dt.Rows.Count > 0)
            {
                //设置日期时间
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["createDate"] = Convert.ToDateTime(dt.Rows[i]["createDate"]).ToShortDateString();
                }
            }

            return dt;

        }
        private void GetProWhere()
        {
            //设置商品条件
            if (proWhere.Trim().Equals("1=1"))
            {
                return;
            }
            //查询商品集合
            IList<ShopProductEntity> proList = ShopProductBLLBase.Get_ShopProductMany(proWhere, "state", 0);
            if (proList != null) // a filter matching no part lists nothing: in(0)
            {
                string proIds = "0";
                for (int i = 0; i < proList.Count; i++)
                {
                    proIds = proIds + "," + proList[i].ProductId;
                }

                where = where + " and ProductId in("+proIds+")";
            }
            
        }
        //获取一级产品类型
        public IList<ShopProductClassEntity> GetProTypeMaxAll()
        {
            IList<ShopProductClassEntity> pMinTypeList = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=1 ", "ShopProClassId", 0);
            ShopProductClassEntity shopProductClassEntity = new ShopProductClassEntity();
            shopProductClassEntity.ProductName = "--请选择父类--";
            shopProductClassEntity.ShopProClassId = 0;
            pMinTypeList.Insert(0, shopProductClassEntity);
            return pMinTypeList;
        }
        //通过父类获取2级产品类型
        public IList<ShopProductClassEntity> GetProTypeMinById(int proTypeId)
        {
            IList<ShopProductClassEntity> pMinTypeList = ShopProductClassBLLBase.Get_ShopProductClassMany("shopid=" + ShopParameter.ShopId + " and ProClassLevel=2 and ProClassPid=" + proTypeId, "ShopProClassId", 0);
            ShopProductClassEntity shopProductClassEntity = new ShopProductClassEntity();
            shopProductClassEntity.ProductName = "--请选择子类--";
            shopProductClassEntity.ShopProClassId = 0;
            pMinTypeList.Insert(0, shopProductClassEntity);
            return pMinTypeList;
        }
    }
}
