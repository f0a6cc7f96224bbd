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

        public static IList<ProDetilsSeriesEntity> Get_ProDetilsSeriesMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProDetilsSeriesEntity> Get_ProDetilsSeriesAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProDetilsSeriesEntity> Get_ProDetilsSeriesPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProDetilsSeriesEntity Get_ProDetilsSeriesEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ProDetilsSeriesID, also written back to the entity.</summary>
        public static int Create_ProDetilsSeriesInsert(ProDetilsSeriesEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProDetilsSeriesUpdate(ProDetilsSeriesEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProDetilsSeriesDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
