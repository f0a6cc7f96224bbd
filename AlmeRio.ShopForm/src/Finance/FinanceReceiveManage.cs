/*
 * Builds a display-ready page of receivable finance records (State = 0) for the current shop.
 * GetFinancePaies collects optional filters into the Where property and fetches 20 rows per page
 * in ID-descending order through FinanceBLLBase.Get_FinancePage. It copies the entities into a
 * DataTable whose Type, Use, FillId and Total columns are retyped to string, then fills those
 * columns with labels, names and formatted amounts. Two helper methods read expense-use dictionary
 * entries for a selector or for a single ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.Finance
{
    public class FinanceReceiveManage
    {
        private string _where;
        /// <summary>
        /// When the backing field is null or empty, the getter yields " 1 = 1 ", so appended " AND
        /// ..." clauses always form a valid chain. Assigning "" and appending " AND State = 0"
        /// reads back as " 1 = 1  AND State = 0".
        /// </summary>
        private string Where
        {
            get
            {
                if (!string.IsNullOrEmpty(_where))
                {
                    return _where;
                }
                return " 1 = 1 ";
            }
            set { _where = value; }
        }
        private string Order { get; set; }
        public int PageId { get; set; }
        public int PageCount { get; set; }
        /// <summary>
        /// Returns null for an empty page; otherwise it returns a retyped copy of the rows.
        /// pageCount and rowCount are passed through from Get_FinancePage. pAR and type are skipped
        /// when they are 0 or -1 respectively, which lets callers ask for all categories or all
        /// types.
        /// </summary>
        public DataTable GetFinancePaies(int pAR, int type, string recipient, DateTime bTime, DateTime eTime, string cheque, string invoice, int pageId, out int pageCount, out int rowCount)
        {
            // Resetting to empty drops filters from any earlier call and brings back the 1 = 1
            // prefix.
            Where = "";
            /**应收账款**/
            Where += " AND State = 0";
            Where = Where + " AND ShopId = " + ShopParameter.ShopId;
            if (pAR > 0)
            {
                Where = Where + " AND PARCategories  = " + pAR;
            }
            if (type > -1)
            {
                Where = Where + " AND Type = " + type;
            }
            if (!string.IsNullOrEmpty(recipient))
            {
                // Matches anywhere in Recipient; single quotes in the input are doubled so the
                // value stays inside the quoted literal.
                Where = Where + " AND Recipient like '%" + recipient.Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(bTime.ToString(CultureInfo.InvariantCulture)))
            {
                // Only the date part of each bound is kept. The range runs from 0:0:0 on the bTime
                // day to 23:59:59 on the eTime day, written as #-delimited literals.
                Where = Where + " AND CreateDate >= #" + bTime.ToString("yyyy-MM-dd") + " 0:0:0#";
            }
            if (!string.IsNullOrEmpty(bTime.ToString(CultureInfo.InvariantCulture)))
            {
                Where = Where + " AND CreateDate <= #" + eTime.ToString("yyyy-MM-dd") + " 23:59:59#";
            }
            if (!string.IsNullOrEmpty(cheque))
            {
                Where = Where + " AND ChequeNumber like '%" + cheque.Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(invoice))
            {
                Where = Where + " AND InvoiceNumber like '%" + invoice.Replace("'", "''") + "%'";
            }
            Order = " ID DESC";
            // The page size is fixed at 20 rows.
            var listFinance = FinanceBLLBase.Get_FinancePage(Where, Order, pageId, 20, out pageCount, out rowCount);
            if (listFinance.Count <= 0)
            {
                // The out counts are already set by the call above, so they are still valid when
                // null is returned.
                return null;
            }
            var dt = ObjToDataTable<FinanceEntity>.ToDataTable(listFinance);
            // Clone takes the schema only. The columns are retyped here, while the clone is empty,
            // because DataType can no longer change once rows exist.
            var dtClone = dt.Clone();
            //修改表中列类型
            dtClone.Columns["Type"].DataType = typeof(string);
            dtClone.Columns["Use"].DataType = typeof (string);//原本使用类型
            dtClone.Columns["FillId"].DataType = typeof (string);//登记人 变名称
            // Making Total a string column means the N2 text assigned in the loop below is stored
            // as it is.
            dtClone.Columns["Total"].DataType = typeof (string);//保留2位小数

            foreach (DataRow dr in dt.Rows)
            {
                var nDr = dtClone.NewRow();
                // Values are copied position by position, which works because the clone has the
                // same column order as dt.
                for (var i = 0; i < dt.Columns.Count; i++)
                {
                    nDr[i] = dr[i];
                }
                dtClone.Rows.Add(nDr);
            }
            foreach (DataRow dr in dtClone.Rows)
            {
                // Type 0 and 1 get text labels; other values stay as their number text.
                switch (int.Parse(dr["Type"].ToString()))
                {
                    case 0:
                        dr["Type"] = "已收";
                        break;
                    case 1:
                        dr["Type"] = "应收";
                        break;
                }
                // A DBNull in Use or FillId becomes 0, and a 0 is blanked out below.
                var iUse = Convert.ToInt32(dr["Use"] == DBNull.Value ? 0 : dr["Use"]);
                var userId = Convert.ToInt32(dr["FillId"] == DBNull.Value ? 0 : dr["FillId"]);
                if (iUse > 0)
                {
                    // Use is a dictionary ID that is replaced by the entry name, or by an empty
                    // string when no entry exists.
                    var useEntity = Dictionary_BLLSub.Get_DictionaryById(iUse);
                    if (useEntity != null)
                    {
                        dr["Use"] = useEntity.DicName;
                    }
                    else
                    {
                        dr["Use"] = "";
                    }
                }
                else
                {
                    dr["Use"] = "";
                }
                if (userId > 0)
                {
                    // FillId is an employee ID that is replaced by that employee's name, or by an
                    // empty string when no employee is found.
                    var userEntity = ShopEmployeeBLLBase.Get_ShopEmployeeEntity(userId);
                    if (userEntity != null)
                    {
                        dr["FillId"] = userEntity.ShopEmpName;
                    }
                    else
                    {
                        dr["FillId"] = "";
                    }
                }
                else
                {
                    dr["FillId"] = "";
                }
                // An empty Total counts as 0.00, and N2 adds group separators and two decimals, so
                // 1234.5 becomes 1,234.50.
                dr["Total"] = string.Format("{0:N2}",
                    Convert.ToDecimal(string.IsNullOrEmpty(dr["Total"].ToString()) ? "0.00" : dr["Total"]));
            }
            return dtClone;
        }
        /// <summary>
        /// 获取费用列表
        /// </summary>
        /// <returns></returns>
        public IList<DictionaryEntity> GetFinanceUseAll()
        {
            IList<DictionaryEntity> listDic = new List<DictionaryEntity>();
            // Fetches the dictionary entries under Pid 100000 ordered by ID, replacing the empty
            // list created on the line above.
            listDic = DictionaryBLLBase.Get_DictionaryMany("Pid = 100000","ID",-1);
            if (listDic == null)
            {
                return null;
            }
            // A prompt entry with ID -1 is placed first in the list, ahead of the real expense
            // uses.
            var dic = new DictionaryEntity();
            dic.ID = -1;
            dic.DicName = "--请选择--";
            listDic.Insert(0, dic);
            return listDic;
        }
        /// <summary>
        /// 获取费用名称
        /// </summary>
        /// <returns></returns>
        public DictionaryEntity GetFinanceUse(int id)
        {
            // Returns one dictionary entry by ID, the same call that resolves the Use column.
            return Dictionary_BLLSub.Get_DictionaryById(id);
        }
    } 
}
