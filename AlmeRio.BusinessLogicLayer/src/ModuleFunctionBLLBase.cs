using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 ModuleFunction 的业务基类; its own members go in ModuleFunction_BLLSub.
    /// </summary>
    public class ModuleFunctionBLLBase
    {
        protected static readonly SqliteDal<ModuleFunctionEntity> _dal = DataAccess.Create<ModuleFunctionEntity>("ModuleFunction", "EmpModuleId");
    }
}
