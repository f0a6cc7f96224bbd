/*
 * Reads one worksheet of an Excel workbook into a DataSet holding a single table, and saves Excel
 * files uploaded in the current web request. ImportExcel, ReadExcel and ExcelToDS differ only in
 * the sheet name, the table name and the header handling they pass to ReadSheet. ReadSheet opens
 * the file with NPOI's WorkbookFactory, so both .xls and .xlsx can be read. SaveFile works on its
 * own: it stores uploads under new random names and hands back the stored name.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using NPOI.SS.UserModel;

namespace AlmeRio.Common
{
    public static class DataTools
    {
        /// <summary>
        /// 导入Excel转为DataSet,自定义指定表
        /// </summary>
        /// <param name="strFileName"></param>
        /// <param name="sheetName"></param>
        /// <param name="hasHeader"></param>
        /// <returns></returns>
        public static DataSet ImportExcel(string strFileName, string sheetName, bool hasHeader)
        {
            // Only the exact empty string returns null here; any other value, including null, goes
            // on to ReadSheet, and the table is always named ExcelInfo.
            if (string.Empty.Equals(strFileName))
            {
                return null;
            }
            return ReadSheet(strFileName, sheetName, "ExcelInfo", hasHeader);
        }

        /// <summary>
        /// 上载文件
        /// </summary>
        /// <param name="p_Filename"></param>
        /// <returns></returns>
        public static bool SaveFile(ref string p_Filename)
        {
            //上传文件
            System.Web.HttpFileCollection uploadedFiles = HttpContext.Current.Request.Files;
            // Files are handled in request order, so files before one with a wrong extension are
            // already saved when the exception is thrown. On success p_Filename holds the last
            // saved name, and if no file has a name it keeps the value passed in.
            try
            {
                for (int i = 0; i < uploadedFiles.Count; i++)
                {
                    HttpPostedFile userPostedFile = uploadedFiles[i];
                    String FileName = System.IO.Path.GetFileName(userPostedFile.FileName);

                    if (FileName != "")
                    {
                        String fileExtension = System.IO.Path.GetExtension(FileName);
                        if (!new[] { ".xls", ".xlsx" }.Contains(fileExtension, StringComparer.OrdinalIgnoreCase))
                        {
                            throw new ApplicationException("文件类型不正确！");
                        }
                        // The stored name is the GUID's 32 hex digits plus the original extension
                        // with its casing kept, so two uploads with the same name don't overwrite
                        // each other.
                        FileName = Guid.NewGuid().ToString("N") + fileExtension;

                        // 将文件保存在本地FILENAME变量设定的路径里
                        userPostedFile.SaveAs(HttpContext.Current.Server.MapPath("../uploadfile/Report/") + FileName);

                        //将上载文件名传出
                        p_Filename = FileName;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // On any failure, including the extension check above, the exception message is
                // passed back through p_Filename in place of a file name.
                p_Filename = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// 从excel中获取  DataSet
        /// </summary>
        /// <param name="strFileName">excel 绝对路径</param>
        /// <param name="sheetName">excel 表名</param>
        /// <returns></returns>
        public static DataSet ReadExcel(string strFileName, string sheetName)
        {
            try
            {
                return ReadSheet(strFileName, sheetName, "Pantent", true);
            }
            catch (Exception)
            {
                // Every read failure, from a missing file to an unreadable workbook, is replaced
                // by this one message, and the original exception is not attached.
                throw new ApplicationException("讀取文件出錯，請確認文件是否正確！");
            }
        }

        /// <summary>
        /// Excel转换为DataSet工具类
        /// </summary>
        /// <param name="Path">excel 绝对路径</param>
        /// <returns></returns>
        public static DataSet ExcelToDS(string Path)
        {
            // Reads the sheet named sheet1 into a table named table1, with its first row used as
            // the header.
            return ReadSheet(Path, "sheet1", "table1", true);
        }

        /// <summary>
        /// 读一个工作表 (NPOI, .xls or .xlsx): one text column per cell of the first row (its text when hasHeader,
        /// else F1, F2..), one row per later row; empty cells are DBNull.
        /// </summary>
        private static DataSet ReadSheet(string path, string sheetName, string tableName, bool hasHeader)
        {
            ISheet sheet;
            // The stream is closed as soon as the workbook is parsed; a null sheet name is looked
            // up as the empty string.
            using (var fs = File.OpenRead(path)) sheet = WorkbookFactory.Create(fs).GetSheet(sheetName ?? string.Empty);
            var table = new DataTable(tableName);
            // The column count comes from the first stored row, because LastCellNum is one past
            // its last cell index: a row with cells in A to C gives three columns. Repeated header
            // text makes Columns.Add throw.
            IRow head = sheet.GetRow(sheet.FirstRowNum);
            for (int c = 0; head != null && c < head.LastCellNum; c++) table.Columns.Add(hasHeader ? Convert.ToString(head.GetCell(c)) : "F" + (c + 1));
            // With a header, reading starts one row after it. Rows that NPOI never stored come
            // back null and are skipped, so blank rows leave no empty DataRow.
            for (int r = sheet.FirstRowNum + (hasHeader ? 1 : 0); r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null) continue;
                DataRow dr = table.NewRow();
                // Cells to the right of the last header column are dropped, and each kept value is
                // the text from the cell's ToString.
                for (int c = 0; c < table.Columns.Count; c++)
                    if (row.GetCell(c) != null && row.GetCell(c).CellType != CellType.Blank) dr[c] = row.GetCell(c).ToString();
                table.Rows.Add(dr);
            }
            var ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }
    }
}
