using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

// Kept beside the forms rather than in Report/: that folder's other classes are not in the build yet.
namespace AlmeRio.ShopForm.Report
{
    /// <summary>
    /// 导出Excel (NPOI, no Office needed): a header row of the column names, then one row per data row.
    /// </summary>
    public static class Excel
    {
        private static string _setColumns = "";

        /// <summary>
        /// Cells such as "H2,I2,K2": each names a column and the row its amounts start at; those cells are
        /// written as numbers shown with two decimals. The other cells are written as text.
        /// </summary>
        public static string SetColumns
        {
            get { return _setColumns; }
            set { _setColumns = value ?? ""; }
        }

        /// <summary>Writes the table to path: .xlsx as an Office Open XML workbook, anything else as .xls.</summary>
        public static void DataTableToExcel(DataTable dt, string path)
        {
            IWorkbook book = path.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle money = book.CreateCellStyle();
            money.DataFormat = book.CreateDataFormat().GetFormat("0.00");

            // column index -> first (0-based) row written as a number
            var numberFrom = new int[dt.Columns.Count];
            for (int c = 0; c < numberFrom.Length; c++) numberFrom[c] = int.MaxValue;
            foreach (Match m in Regex.Matches(SetColumns.ToUpperInvariant(), @"([A-Z]+)(\d+)"))
            {
                int column = 0;
                foreach (char ch in m.Groups[1].Value) column = column * 26 + (ch - 'A' + 1);
                if (column - 1 < numberFrom.Length) numberFrom[column - 1] = int.Parse(m.Groups[2].Value) - 1;
            }

            IRow head = sheet.CreateRow(0);
            for (int c = 0; c < dt.Columns.Count; c++) head.CreateCell(c).SetCellValue(dt.Columns[c].ColumnName);
            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < dt.Columns.Count; c++)
                {
                    object value = dt.Rows[r][c];
                    ICell cell = row.CreateCell(c);
                    double number;
                    if (r + 1 >= numberFrom[c] && value != DBNull.Value
                        && double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    {
                        cell.SetCellValue(number);
                        cell.CellStyle = money;
                    }
                    else
                    {
                        cell.SetCellValue(value == DBNull.Value ? "" : value.ToString());
                    }
                }
            }
            using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                book.Write(file);
            }
        }
    }
}
