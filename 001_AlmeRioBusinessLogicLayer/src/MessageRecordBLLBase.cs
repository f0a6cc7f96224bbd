using System.Collections.Generic;
using AlmeRio.DALFactory;
using AlmeRio.DataAccessLayerAccess;
using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 表 MessageRecord 的业务基类; its own members go in MessageRecord_BLLSub.
    /// </summary>
    public class MessageRecordBLLBase
    {
        protected static readonly SqliteDal<MessageRecordEntity> _dal = DataAccess.Create<MessageRecordEntity>("MessageRecord", "MessageId");

        public static IList<MessageRecordEntity> Get_MessageRecordMany(string where, string order, int top)
        {
            return _dal.GetMany(where, order, top);
        }

        public static IList<MessageRecordEntity> Get_MessageRecordAll()
        {
            return _dal.GetAll();
        }

        public static IList<MessageRecordEntity> Get_MessageRecordPage(string where, string order, int pageId, int pageSize, out int pageCount, out int rowCount)
        {
            return _dal.GetPage(where, order, pageId, pageSize, out pageCount, out rowCount);
        }

        public static MessageRecordEntity Get_MessageRecordEntity(int id)
        {
            return _dal.GetEntity(id);
        }

        /// <summary>Inserts the row; returns the new MessageId, also written back to the entity.</summary>
        public static int Create_MessageRecordInsert(MessageRecordEntity entity)
        {
            return _dal.Insert(entity);
        }

        public static int Create_MessageRecordUpdate(MessageRecordEntity entity)
        {
            return _dal.Update(entity);
        }

        public static int Create_MessageRecordDelete(int id)
        {
            return _dal.Delete(id);
        }
    }
}
