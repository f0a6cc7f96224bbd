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

        /// <summary>Inserts the row; returns the new ProDetilsSerId, also written back to the entity.</summary>
        public static int Create_ProDetilsSerInsert(ProDetilsSerEntity entity)
        {
            return _dal.Insert(entity);
        }
    }
}
