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

        /// <summary>Inserts the row; returns the new MembeServId, also written back to the entity.</summary>
        public static int Create_CusMembeServInsert(CusMembeServEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
