using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ProDetilsSer 的业务基类; its own members go in ProDetilsSer_BLLSub.
    /// </summary>
    public class ProDetilsSerBLLBase
    {
        protected static readonly SqliteDal<ProDetilsSerEntity> _dal = DataAccess.Create<ProDetilsSerEntity>("ProDetilsSer", "ProDetilsSerId");

        public static IList<ProDetilsSerEntity> Get_ProDetilsSerMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ProDetilsSerEntity> Get_ProDetilsSerAll()
        {
            return _dal.GetAll();
        }

        public static IList<ProDetilsSerEntity> Get_ProDetilsSerPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ProDetilsSerEntity Get_ProDetilsSerEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ProDetilsSerId, also written back to the entity.</summary>
        public static int Create_ProDetilsSerInsert(ProDetilsSerEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ProDetilsSerUpdate(ProDetilsSerEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ProDetilsSerDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
