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

        public static IList<ModuleFunctionEntity> Get_ModuleFunctionMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<ModuleFunctionEntity> Get_ModuleFunctionAll()
        {
            return _dal.GetAll();
        }

        public static IList<ModuleFunctionEntity> Get_ModuleFunctionPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static ModuleFunctionEntity Get_ModuleFunctionEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new EmpModuleId, also written back to the entity.</summary>
        public static int Create_ModuleFunctionInsert(ModuleFunctionEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_ModuleFunctionUpdate(ModuleFunctionEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_ModuleFunctionDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
