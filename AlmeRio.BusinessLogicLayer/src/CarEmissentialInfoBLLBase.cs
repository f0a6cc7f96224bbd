/*
 * Looks up one CarEmissentialInfo row by id through a single data-access object built on first use
 * of the class.
 */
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
        /// <summary>
        /// Static and readonly, so one instance serves every call here and in any subclass.
        /// </summary>
        protected static readonly SqliteDal<CarEmissentialInfoEntity> _dal = DataAccess.Create<CarEmissentialInfoEntity>("CarEmissentialInfo", "CusCarEssentialId");

        public static CarEmissentialInfoEntity Get_CarEmissentialInfoEntity(int id)
        {
            return _dal.GetEntity(id);
        }
    }
}
