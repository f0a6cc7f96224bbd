/*
 * A serializable holder for one ShopMealInfo row, the meal that MealItemInfoEntity rows refer to
 * by MealId. MealBTime and MealETime are non-nullable DateTime, so an unset bound reads as
 * DateTime.MinValue. Its creation stamp is named CreateTime, not CreateDate.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 ShopMealInfo 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class ShopMealInfoEntity
    {
        public int MealId { get; set; }
        public string MealName { get; set; }
        public decimal MealPrice { get; set; }
        public DateTime MealBTime { get; set; }
        public DateTime MealETime { get; set; }
        public int State { get; set; }
        public string MealRemark { get; set; }
        public DateTime CreateTime { get; set; }
        public int CreateUser { get; set; }
        public int ShopId { get; set; }
        public string Code { get; set; }
        public int WebId { get; set; }
    }
}
