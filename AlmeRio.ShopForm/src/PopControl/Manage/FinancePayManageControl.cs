/*
 * Builds payment codes and fetches the dictionary, employee and finance data that a finance
 * payment form needs. The query methods share the Where and order fields, reset them on each call
 * and pass them as filter strings to the business layer.
 */
using System;
using System.Linq;
using AlmeRio.Entity;
using AlmeRio.BusinessLogicLayer;

namespace AlmeRio.ShopForm.PopControl.Manage
{
    public class FinancePayManageControl
    {
        private string where;
        private string Where
        {
            get
            {
                if (!string.IsNullOrEmpty(where))
                {
                    return where;
                }
                else
                {
                    return " 1 = 1 ";
                }
            }
            set { where = value; }
        }

        private string order;

        public string GenerateFinancePayCode()
        {
            // Counts finance records created strictly after midnight today and adds one. With two
            // such records the code becomes "V" + today's yyyyMMdd + "003". Past 999 the number
            // widens to more than three digits.
            int count = FinanceBLLBase.Get_FinanceAll().Count(f => f.CreateDate > DateTime.Now.Date);
            count++;
            string strIndex = DateTime.Now.Date.ToString("yyyyMMdd") + count.ToString("000");
            return "V" + strIndex;
        }

        public System.Collections.Generic.IList<DictionaryEntity> GetDictionaryAllByPid(int pId)
        {
            Where = "";
            // The empty Where reads back as " 1 = 1 ", giving " 1 = 1  AND State = 1 AND Pid =
            // pId".
            Where += " AND State = 1 AND Pid = "+pId;
            order = " ID DESC";
            return DictionaryBLLBase.Get_DictionaryMany(Where, order, -1);
        }

        public System.Collections.Generic.IList<ShopEmployeeEntity> GetShopEmployeeAll()
        {
            // Selects active type-1 employees tied to a shop (ShopId above 0), sorted by name.
            Where = "";
            Where += " AND ShopId > " + 0;
            Where += " AND EmpType = " + 1;
            Where += " AND State = " + 1;
            order = " ShopEmpName asc";
            return ShopEmployeeBLLBase.Get_ShopEmployeeMany(Where, order, -1);
        }

        public FinanceEntity GetFinanceById(int id)
        {
            return FinanceBLLBase.Get_FinanceEntity(id);
        }

        public ShopEmployeeEntity GetShopEmployeeById(int id)
        {
            return ShopEmployeeBLLBase.Get_ShopEmployeeEntity(id);
        }

        public DictionaryEntity GetDictionaryById(int id)
        {
            return Dictionary_BLLSub.Get_DictionaryById(id);
        }
    }
}
