using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CusMembeServ 的业务基类; its own members go in CusMembeServ_BLLSub.
    /// </summary>
    public class CusMembeServBLLBase
    {
        protected static readonly SqliteDal<CusMembeServEntity> _dal = DataAccess.Create<CusMembeServEntity>("CusMembeServ", "MembeServId");

        public static IList<CusMembeServEntity> Get_CusMembeServMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CusMembeServEntity> Get_CusMembeServAll()
        {
            return _dal.GetAll();
        }

        public static IList<CusMembeServEntity> Get_CusMembeServPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static CusMembeServEntity Get_CusMembeServEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MembeServId, also written back to the entity.</summary>
        public static int Create_CusMembeServInsert(CusMembeServEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CusMembeServUpdate(CusMembeServEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_CusMembeServDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
