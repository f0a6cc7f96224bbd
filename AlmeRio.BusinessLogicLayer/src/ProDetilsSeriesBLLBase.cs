using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProDetilsSeries 的业务基类; its own members go in ProDetilsSeries_BLLSub.
    /// </summary>
    public class ProDetilsSeriesBLLBase
    {
        protected static readonly SqliteDal<ProDetilsSeriesEntity> _dal = DataAccess.Create<ProDetilsSeriesEntity>("ProDetilsSeries", "ProDetilsSeriesID");

        /// <summary>Inserts the row; returns the new ProDetilsSeriesID, also written back to the entity.</summary>
        public static int Create_ProDetilsSeriesInsert(ProDetilsSeriesEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
