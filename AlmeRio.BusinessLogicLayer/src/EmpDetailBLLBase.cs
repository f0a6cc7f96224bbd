using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 EmpDetail 的业务基类; its own members go in EmpDetail_BLLSub.
    /// </summary>
    public class EmpDetailBLLBase
    {
        protected static readonly SqliteDal<EmpDetailEntity> _dal = DataAccess.Create<EmpDetailEntity>("EmpDetail", "EmpDetailId");

        /// <summary>Inserts the row; returns the new EmpDetailId, also written back to the entity.</summary>
        public static int Create_EmpDetailInsert(EmpDetailEntity entity)
        {
            return _dal.Insert(entity);
        }

        /// <summary>Deletes the rows matching where.</summary>
        public static int EmpDetailPatchDelete(string where)
        {
            return _dal.DeleteMany(where);
        }
    }
}
