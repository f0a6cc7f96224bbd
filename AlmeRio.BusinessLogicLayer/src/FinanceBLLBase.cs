/*
 * Reads the Finance table only: every row, one page, or one row by id, each forwarded to the one
 * static data-access object. No method here inserts, updates or deletes.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 Finance 的业务基类; its own members go in Finance_BLLSub.
    /// </summary>
    public class FinanceBLLBase
    {
        protected static readonly SqliteDal<FinanceEntity> _dal = DataAccess.Create<FinanceEntity>("Finance", "ID");

        public static IList<FinanceEntity> Get_FinanceAll()
        {
            return _dal.GetAll();
        }

        /// <summary>
        /// GetPage returns pageCount and rowCount as out parameters beside the page's rows.
        /// </summary>
        public static IList<FinanceEntity> Get_FinancePage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static FinanceEntity Get_FinanceEntity(int id)
        {
            return _dal.GetEntity(id);
        }
    }
}
