/*
 * Offers only a filtered, ordered and top-limited read of ProdSalesDetils, forwarded to one static
 * data-access object shared with any subclass.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProdSalesDetils 的业务基类; its own members go in ProdSalesDetils_BLLSub.
    /// </summary>
    public class ProdSalesDetilsBLLBase
    {
        protected static readonly SqliteDal<ProdSalesDetilsEntity> _dal = DataAccess.Create<ProdSalesDetilsEntity>("ProdSalesDetils", "SalesDetilsId");

        /// <summary>
        /// where, order and top reach GetMany unchanged.
        /// </summary>
        public static IList<ProdSalesDetilsEntity> Get_ProdSalesDetilsMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }
    }
}
