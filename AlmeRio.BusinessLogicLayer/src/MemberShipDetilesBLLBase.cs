using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 MemberShipDetiles 的业务基类; its own members go in MemberShipDetiles_BLLSub.
    /// </summary>
    public class MemberShipDetilesBLLBase
    {
        protected static readonly SqliteDal<MemberShipDetilesEntity> _dal = DataAccess.Create<MemberShipDetilesEntity>("MemberShipDetiles", "MemDetilesId");
    }
}
