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

        public static IList<ProdBuyInDetilsEntity> Get_ProdBuyInDetilsMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProdBuyInDetilsEntity> Get_ProdBuyInDetilsAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProdBuyInDetilsEntity> Get_ProdBuyInDetilsPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProdBuyInDetilsEntity Get_ProdBuyInDetilsEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new BuyDetilsId, also written back to the entity.</summary>
        public static int Create_ProdBuyInDetilsInsert(ProdBuyInDetilsEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProdBuyInDetilsUpdate(ProdBuyInDetilsEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProdBuyInDetilsDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
