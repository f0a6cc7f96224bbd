using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 CarEmissentialInfo 的业务基类; its own members go in CarEmissentialInfo_BLLSub.
    /// </summary>
    public class CarEmissentialInfoBLLBase
    {
        protected static readonly SqliteDal<CarEmissentialInfoEntity> _dal = DataAccess.Create<CarEmissentialInfoEntity>("CarEmissentialInfo", "CusCarEssentialId");

        public static IList<CarEmissentialInfoEntity> Get_CarEmissentialInfoMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<CarEmissentialInfoEntity> Get_CarEmissentialInfoAll()
        {
            return _dal.GetAll();
        }

        public static IList<CarEmissentialInfoEntity> Get_CarEmissentialInfoPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static CarEmissentialInfoEntity Get_CarEmissentialInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new CusCarEssentialId, also written back to the entity.</summary>
        public static int Create_CarEmissentialInfoInsert(CarEmissentialInfoEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_CarEmissentialInfoUpdate(CarEmissentialInfoEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_CarEmissentialInfoDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
