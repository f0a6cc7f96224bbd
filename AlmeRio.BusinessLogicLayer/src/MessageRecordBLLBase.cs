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
    }
}
