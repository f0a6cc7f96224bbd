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

        public static IList<EmpDetailEntity> Get_EmpDetailMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<EmpDetailEntity> Get_EmpDetailAll()
        {
            return _dal.GetAll();
        }

        public static IList<EmpDetailEntity> Get_EmpDetailPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static EmpDetailEntity Get_EmpDetailEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new EmpDetailId, also written back to the entity.</summary>
        public static int Create_EmpDetailInsert(EmpDetailEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_EmpDetailUpdate(EmpDetailEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_EmpDetailDelete(int id)
        {
            return _dal.Delete(id);
        }

        /// <summary>Deletes the rows matching where.</summary>
        public static int EmpDetailPatchDelete(string where)
        {
            return _dal.DeleteMany(where);
        }
    }
}
