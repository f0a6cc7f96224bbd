using AlmeRio.Entity;

namespace AlmeRio.BusinessLogicLayer
{
    /// <summary>
    /// 子类可以修改文件名为 ClassName_BLLSub.cs 即可防止重新生成被覆盖
    /// </summary>
    public class Dictionary_BLLSub : DictionaryBLLBase
    {
        /// <summary>
        /// 按ID取字典项, null when there is none
        /// </summary>
        public static DictionaryEntity Get_DictionaryById(int id)
        {
            return Get_DictionaryEntity(id);
        }
    }
}
