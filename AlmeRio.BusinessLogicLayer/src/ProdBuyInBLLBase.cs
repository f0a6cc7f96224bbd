using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProdBuyIn 的业务基类; its own members go in ProdBuyIn_BLLSub.
    /// </summary>
    public class ProdBuyInBLLBase
    {
        protected static readonly SqliteDal<ProdBuyInEntity> _dal = DataAccess.Create<ProdBuyInEntity>("ProdBuyIn", "BuyInId");

        public static IList<ProdBuyInEntity> Get_ProdBuyInMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProdBuyInEntity> Get_ProdBuyInAll()
        {
            return _dal.GetAll();
        }

        public static ProdBuyInEntity Get_ProdBuyInEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new BuyInId, also written back to the entity.</summary>
        public static int Create_ProdBuyInInsert(ProdBuyInEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProdBuyInUpdate(ProdBuyInEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
