using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 Region 的业务基类; its own members go in Region_BLLSub.
    /// </summary>
    public class RegionBLLBase
    {
        protected static readonly SqliteDal<RegionEntity> _dal = DataAccess.Create<RegionEntity>("Region", "Id");

        public static IList<RegionEntity> Get_RegionMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<RegionEntity> Get_RegionAll()
        {
            return _dal.GetAll();
        }

        public static IList<RegionEntity> Get_RegionPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static RegionEntity Get_RegionEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new Id, also written back to the entity.</summary>
        public static int Create_RegionInsert(RegionEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_RegionUpdate(RegionEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_RegionDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
