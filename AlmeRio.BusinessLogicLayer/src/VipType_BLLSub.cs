using AlmeRio.DataAccessLayerAccess;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class VipType_BLLSub : VipTypeBLLBase
    {
        /// <summary>
        /// 批量启用禁用会员类型: sets State on the types matching where
        /// </summary>
        public static int UpdateMany(string where, string state)
        {
            return AccessHelper.ExecuteNonQuery("UPDATE VipType SET State = @p0 WHERE " + where, state);
        }
    }
}
