using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Web;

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
            if (string.Empty.Equals(strFileName))
            {
                return null;
            }
            string connetStr = "Provider=Microsoft.Jet.OLeDb.4.0;Data Source=" + strFileName + ";";
            if (hasHeader)
            {
                connetStr += "Extended Properties='Excel 8.0;HDR=Yes;IMEX=1'";
            }
            OleDbDataAdapter da = new OleDbDataAdapter("SELECT * FROM [" + (sheetName ?? string.Empty).Replace("]", string.Empty) + "$]", connetStr);
            DataSet ds = new DataSet();
            da.Fill(ds, "ExcelInfo");
            return ds;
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
            try
            {
                for (int i = 0; i < uploadedFiles.Count; i++)
                {
                    HttpPostedFile userPostedFile = uploadedFiles[i];
                    String FileName = System.IO.Path.GetFileName(userPostedFile.FileName);

                    if (FileName != "")
                    {
                        String fileExtension = System.IO.Path.GetExtension(FileName);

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
            string connetStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source =" + strFileName + ";Extended Properties = Excel 8.0";
            OleDbConnection conn = new OleDbConnection(connetStr);
            try
            {
                string commandText = " SELECT * FROM [" + (sheetName ?? string.Empty).Replace("]", string.Empty) + "$] ";
                conn.Open();
                DataSet ds = new DataSet();
                OleDbDataAdapter da = new OleDbDataAdapter(commandText, conn);
                da.Fill(ds, "Pantent");
                return ds;
            }
            catch (Exception)
            {
                throw new ApplicationException("讀取文件出錯，請確認文件是否正確！");
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Excel转换为DataSet工具类
        /// </summary>
        /// <param name="Path">excel 绝对路径</param>
        /// <returns></returns>
        public static DataSet ExcelToDS(string Path)
        {
            String connstr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Extended Properties=Excel 8.0;";
            OleDbConnection conn = new OleDbConnection(connstr);
            conn.Open();
            String strExcel = "";
            OleDbDataAdapter myCommand = null;
            DataSet ds = null;
            strExcel = "select * from [sheet1$]";
            myCommand = new OleDbDataAdapter(strExcel, connstr);
            ds = new DataSet();
            myCommand.Fill(ds, "table1");
            conn.Close();

            return ds;

        }
    }
}
