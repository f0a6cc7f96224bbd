/*
 * Reads and updates SetCodeTable counters. SetCodeTable_BLLSub.Get_NewCode asks
 * Get_SetCodeTableMany for the shop's first counter of a prefix (ordered by CodeId, top 1),
 * increments CodeNum and saves it through Create_SetCodeTableUpdate. For example, CodeNum 41 with
 * length 6 and prefix "P" becomes "P000042".
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 SetCodeTable 的业务基类; its own members go in SetCodeTable_BLLSub.
    /// </summary>
    public class SetCodeTableBLLBase
    {
        protected static readonly SqliteDal<SetCodeTableEntity> _dal = DataAccess.Create<SetCodeTableEntity>("SetCodeTable", "CodeId");

        public static IList<SetCodeTableEntity> Get_SetCodeTableMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static int Create_SetCodeTableUpdate(SetCodeTableEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
