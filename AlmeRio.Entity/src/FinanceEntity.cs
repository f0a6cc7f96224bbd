/*
 * A serializable holder for one Finance row, with only auto-properties and no behaviour. Type,
 * Kind, FinanceType, Use, PARCategories, ReceiveType and State are plain ints with no codes
 * defined here. CreateDate is a non-nullable DateTime, so an unset one reads as DateTime.MinValue.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 Finance 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class FinanceEntity
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public int Type { get; set; }
        public int Kind { get; set; }
        public int FinanceType { get; set; }
        public int Use { get; set; }
        public int PARCategories { get; set; }
        public string Recipient { get; set; }
        public string Contact { get; set; }
        public string Tel { get; set; }
        /// <summary>
        /// Total is decimal, so amounts keep exact decimal fractions instead of binary
        /// floating-point ones.
        /// </summary>
        public decimal Total { get; set; }
        public int ReceiveType { get; set; }
        public string ChequeNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public string Remark { get; set; }
        public int CreateUser { get; set; }
        public int ResponsibleId { get; set; }
        public int FillId { get; set; }
        public int CusConId { get; set; }
        public DateTime CreateDate { get; set; }
        public int State { get; set; }
        public int ShopId { get; set; }
    }
}
