using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class SetCodeTable_BLLSub : SetCodeTableBLLBase
    {
        /// <summary>
        /// 取新编号: the prefix and the shop's next number for it, zero-padded to the counter's length
        /// </summary>
        public static string Get_NewCode(int shopId, string prefix)
        {
            var counters = Get_SetCodeTableMany("ShopId = " + shopId + " AND CodeType = '" + prefix.Replace("'", "''") + "'", "CodeId", 1);
            if (counters.Count == 0)
            {
                AccessHelper.ExecuteNonQuery("INSERT INTO SetCodeTable (ShopId, CodeType, CodeNum, CodeLength) VALUES (@p0, @p1, 0, 6)", shopId, prefix);
                return Get_NewCode(shopId, prefix);
            }
            var counter = counters[0];
            counter.CodeNum++;
            counter.CodeDate = System.DateTime.Now;
            Create_SetCodeTableUpdate(counter);
            return prefix + counter.CodeNum.ToString().PadLeft(counter.CodeLength, '0');
        }
    }
}
