/*
 * Reads and writes the Dictionary table by forwarding to one shared data-access object: filtered
 * lists, pages, one row by id, insert and update. Dictionary_BLLSub adds Get_DictionaryById, which
 * only calls Get_DictionaryEntity.
 */
using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 Dictionary 的业务基类; its own members go in Dictionary_BLLSub.
    /// </summary>
    public class DictionaryBLLBase
    {
        /// <summary>
        /// Protected, so subclasses such as Dictionary_BLLSub reach this same instance, which is
        /// built once on first use of the class.
        /// </summary>
        protected static readonly SqliteDal<DictionaryEntity> _dal = DataAccess.Create<DictionaryEntity>("Dictionary", "ID");

        public static IList<DictionaryEntity> Get_DictionaryMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        /// <summary>
        /// GetPage fills pageCount and rowCount as out values along with the returned rows.
        /// </summary>
        public static IList<DictionaryEntity> Get_DictionaryPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static DictionaryEntity Get_DictionaryEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new ID, also written back to the entity.</summary>
        public static int Create_DictionaryInsert(DictionaryEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_DictionaryUpdate(DictionaryEntity entity)
        {
            return _dal.Update(entity);
        }
    }
}
