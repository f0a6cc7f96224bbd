/*
 * A serializable holder for one MealItemInfo row, tied to a meal by MealId, with an int ItemNum
 * and decimal ItemPrice and ItemTal. No member keeps ItemTal in step with the other two.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 MealItemInfo 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class MealItemInfoEntity
    {
        public int MealItemId { get; set; }
        public int MealId { get; set; }
        public int MealType { get; set; }
        public int ServerId { get; set; }
        public int ItemId { get; set; }
        public int ProdId { get; set; }
        public int ItemNum { get; set; }
        public decimal ItemPrice { get; set; }
        public decimal ItemTal { get; set; }
        public int State { get; set; }
        public int ShopId { get; set; }
    }
}
