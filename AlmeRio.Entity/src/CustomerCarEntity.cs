/*
 * Plain row object for CustomerCar, with one property per column. UpdateTime is the only DateTime
 * and goes through DateFormat text; every other value is an int or a string.
 */
using System;

namespace AlmeRio.Entity
{
    /// <summary>
    /// 表 CustomerCar 的实体, one property per column.
    /// </summary>
    [Serializable]
    public class CustomerCarEntity
    {
        public int CusCarId { get; set; }
        public int UserId { get; set; }
        public string CusCarCode { get; set; }
        public string CusCarBrand { get; set; }
        public string CusCarVersion { get; set; }
        public int CarSeriesId { get; set; }
        public int CusCarType { get; set; }
        public int CusCarRecency { get; set; }
        public int State { get; set; }
        /// <summary>
        /// Held as a string, so it is stored and read back exactly as written, with no date
        /// conversion or DateFormat.
        /// </summary>
        public string BuyDate { get; set; }
        public DateTime UpdateTime { get; set; }
        public string CusCarEmissions { get; set; }
        public int CarColor { get; set; }
        public int CarActual { get; set; }
        public string FrameNo { get; set; }
        public string EngineNo { get; set; }
        public string PhotoPath { get; set; }
        public string Remark { get; set; }
    }
}
