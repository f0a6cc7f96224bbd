using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CusConsumption 的业务基类; its own members go in CusConsumption_BLLSub.
    /// </summary>
    public class CusConsumptionBLLBase
    {
        protected static readonly SqliteDal<CusConsumptionEntity> _dal = DataAccess.Create<CusConsumptionEntity>("CusConsumption", "CusConsumptionId");

        public static IList<CusConsumptionEntity> Get_CusConsumptionAll()
        {
            return _dal.GetAll();
        }

        public static CusConsumptionEntity Get_CusConsumptionEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CusConsumptionId, also written back to the entity.</summary>
        public static int Create_CusConsumptionInsert(CusConsumptionEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CusConsumptionUpdate(CusConsumptionEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
