/*
 * Holds one stored text message as a plain serializable object: the recipient user and mobile
 * number, the message content, a send state, the owning shop and the creation time.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 MessageRecord 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class MessageRecordEntity
    {
        public int MessageId { get; set; }
        public int UserId { get; set; }
        public string Mobile { get; set; }
        public string Content { get; set; }
        public int SendState { get; set; }
        public int ShopId { get; set; }
        public DateTime CreateDate { get; set; }
    }
}
