/*
 * A serializable data holder for one CustomerUser row: it has only auto-properties and no logic,
 * so each value is whatever the code that fills it sets. ProDiscount and SerDiscount are strings
 * here, while VipTypeEntity holds its ProDiscount and SerDisCount as int, so copying between the
 * two needs a conversion.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CustomerUser 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CustomerUserEntity
    {
        public int UserId { get; set; }
        public string UserCode { get; set; }
        public int UserCodeId { get; set; }
        public string Username { get; set; }
        public string Mobile { get; set; }
        public string tel { get; set; }
        public string UserAdress { get; set; }
        public string ProDiscount { get; set; }
        public string SerDiscount { get; set; }
        public int Usertype { get; set; }
        public int UserQuality { get; set; }
        public int UserActive { get; set; }
        public int UserState { get; set; }
        public int UserSex { get; set; }
        public int Point { get; set; }
        public int ShopId { get; set; }
        public int LastYear { get; set; }
        public int LastMonth { get; set; }
        /// <summary>
        /// CreateDate, UpdateTime and BirthDay are non-nullable DateTime, so an unset value reads
        /// as DateTime.MinValue, not null.
        /// </summary>
        public DateTime CreateDate { get; set; }
        public int CreateUserId { get; set; }
        public DateTime UpdateTime { get; set; }
        public string email { get; set; }
        public string UserProfession { get; set; }
        public decimal UserMonthlyInc { get; set; }
        public string UserCardCode { get; set; }
        public string WorkUnit { get; set; }
        public string IdNo { get; set; }
        public DateTime BirthDay { get; set; }
    }
}
