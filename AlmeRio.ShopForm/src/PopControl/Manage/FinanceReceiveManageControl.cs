/*
 * Supplies a finance receipt form with lookup lists, single records fetched by id and a new daily
 * receipt code. The list methods reset the shared Where field, append their conditions and pass
 * the result with an ordering to the business layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AlmeRio.BusinessLogicLayer;
using AlmeRio.Entity;

namespace AlmeRio.ShopForm.PopControl.Manage
{
    public class FinanceReceiveManageControl
    {
        /// <summary>
        /// 筛选条件
        /// </summary>
        private string _where;

        /// <summary>
        /// 排序
        /// </summary>
        private string _order;

        private string Where
        {
            get
            {
                return string.IsNullOrEmpty(_where) ? " 1 = 1 " : _where;
            }
            set
            {
                _where = value;
            }
        }

        /// <summary>
        /// 创建流水编号
        /// </summary>
        /// <returns></returns>
        public string GenerateFinanceReceiveCode()
        {
            // Loads every finance record and counts in memory those created after today's
            // midnight. A record stamped exactly at midnight is not counted.
            var totalNumber = FinanceBLLBase.Get_FinanceAll().Count(f => (f.CreateDate > DateTime.Now.Date));
            totalNumber++;
            // The third receipt of a day gives "V", the eight-digit date, then "003". A count
            // above 999 simply yields more digits.
            return "V" + DateTime.Now.Date.ToString("yyyyMMdd") + totalNumber.ToString("000");
        }

        public IList<DictionaryEntity> GetDictionaryAllByPid(int pId)
        {
            // Resetting to empty makes the getter return " 1 = 1 ", so the appended " AND ..."
            // conditions get a leading term.
            Where = string.Empty;
            Where += " AND State = 1" + " AND Pid = " + pId;

            _order = " ID DESC";

            return DictionaryBLLBase.Get_DictionaryMany(Where, _order, -1);
        }

        public IList<ShopEmployeeEntity> GetShopEmployeeAll()
        {
            // Uses the same active-employee conditions as the paged employee query, but returns
            // the full list ordered by name.
            Where = string.Empty;
            Where += " AND ShopId > " + 0;
            Where += " AND EmpType = " + 1;
            Where += " AND State = " + 1;

            _order = " ShopEmpName asc";

            return ShopEmployeeBLLBase.Get_ShopEmployeeMany(Where, _order, -1);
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
