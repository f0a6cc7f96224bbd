/*
 * Builds a printable 入库单 as an HTML file and returns its path. The receipt's lines come from
 * InStockQuery as a table whose first row also supplies the header fields (supplier, warehouse,
 * staff). The ProdBuyIn entity supplies the code, date, totals and remark. Every value passes
 * through the Text helpers, which turn null or DBNull into an empty string and escape &, < and >.
 * The page is written as UTF-8 into the temp folder.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;
using AlmeRio.ShopForm.Query;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 打印单据: writes a document as an HTML file for the forms' browser control to show and print.
    /// </summary>
    public static class ShopPrint
    {
        /// <summary>入库单: the receipt and its lines from the database; returns the file's path.</summary>
        public static string PrintProBuyIn(string buyInId)
        {
            // With no rows, first is null and every header field read from it prints empty.
            DataTable dt = new InStockQuery().GetInStockQuery(buyInId);
            DataRow first = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            int id;
            // A non-numeric id leaves id at 0, which is also the number the file name shows.
            int.TryParse(buyInId, out id);
            ProdBuyInEntity buyIn = ProdBuyInBLLBase.Get_ProdBuyInEntity(id);

            var html = new StringBuilder();
            html.Append("<html><head><meta charset=\"utf-8\"><title>入库单</title>")
                .Append("<style>body{font-size:12px} table{border-collapse:collapse;width:100%} td,th{border:1px solid #000;padding:2px 4px}</style>")
                .Append("</head><body><h3 style=\"text-align:center\">入库单</h3>");
            html.Append("<p>入库单号：").Append(Text(buyIn == null ? null : buyIn.BuyInCode))
                .Append("　入库日期：").Append(buyIn == null ? "" : buyIn.CreateDate.ToString("yyyy-MM-dd HH:mm"))
                .Append("　供货商：").Append(Text(first, "供货商"))
                .Append("　入库类型：").Append(Text(first, "入库类型"))
                .Append("　付款状态：").Append(Text(first, "入库状态")).Append("</p>");
            html.Append("<p>库房位置：").Append(Text(first, "库房位置"))
                .Append("　库房地址：").Append(Text(first, "库房地址"))
                .Append("　经办人：").Append(Text(first, "经办人"))
                .Append("　验收人：").Append(Text(first, "验收人"))
                .Append("　库管员：").Append(Text(first, "库管员")).Append("</p>");
            html.Append("<table><tr><th>商品编号</th><th>商品名称</th><th>商品类型</th><th>品牌</th><th>型号</th><th>单位</th><th>入库数量</th><th>进货总价</th></tr>");
            foreach (DataRow row in dt.Rows)
            {
                html.Append("<tr>");
                // This order must match the header cells above; 品牌 and 型号 read the columns 商品品牌
                // and 商品型号.
                foreach (string column in new[] { "商品编号", "商品名称", "商品类型", "商品品牌", "商品型号", "单位", "入库数量", "进货总价" })
                {
                    html.Append("<td>").Append(Text(row, column)).Append("</td>");
                }
                html.Append("</tr>");
            }
            html.Append("</table>");
            // Two-decimal format, e.g. 1234.5 prints as 1234.50.
            html.Append("<p>进货总价：").Append(buyIn == null ? "" : buyIn.BuyInTal.ToString("0.00"))
                .Append("　实付：").Append(buyIn == null ? "" : buyIn.BuyInPrice.ToString("0.00"))
                .Append("　备注：").Append(Text(buyIn == null ? null : buyIn.Remark)).Append("</p>");
            html.Append("</body></html>");

            // The millisecond stamp gives each print its own file, e.g. ProBuyIn_15_<stamp>.html
            // for id 15.
            string path = Path.Combine(Path.GetTempPath(), "ProBuyIn_" + id + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".html");
            File.WriteAllText(path, html.ToString(), Encoding.UTF8);
            return path;
        }

        private static string Text(DataRow row, string column)
        {
            return row == null || row[column] == DBNull.Value ? "" : Text(Convert.ToString(row[column]));
        }

        private static string Text(string value)
        {
            // & is replaced first so the & of an added &lt; is not escaped again: a<b&c becomes
            // a&lt;b&amp;c.
            return (value ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }
    }
}
