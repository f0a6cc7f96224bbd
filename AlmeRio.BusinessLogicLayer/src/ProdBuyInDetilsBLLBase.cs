using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProdBuyInDetils 的业务基类; its own members go in ProdBuyInDetils_BLLSub.
    /// </summary>
    public class ProdBuyInDetilsBLLBase
    {
        protected static readonly SqliteDal<ProdBuyInDetilsEntity> _dal = DataAccess.Create<ProdBuyInDetilsEntity>("ProdBuyInDetils", "BuyDetilsId");

        public static IList<ProdBuyInDetilsEntity> Get_ProdBuyInDetilsAll()
        {
            return _dal.GetAll();
        }

        /// <summary>Inserts the row; returns the new BuyDetilsId, also written back to the entity.</summary>
        public static int Create_ProdBuyInDetilsInsert(ProdBuyInDetilsEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
