/*
 * Converts Chinese text to pinyin through the NPinyin library, as full syllables, as syllables
 * with the spaces removed, or as initials that can be lowercased. The guarded methods pass null or
 * empty input back unchanged.
 */
using System;
using NPinyin;
namespace AlmeRio.ShopForm
{
    public class Cn2Py
    {
        /// <summary>
        /// 返回拼音，如果为空返回原字符串
        /// </summary>
        /// <param name="StrCN"></param>
        /// <returns></returns>
        public static string GetPinyin(string StrCN)
        {
            if (string.IsNullOrEmpty(StrCN))
            {
                return StrCN;
            }

            return Pinyin.GetPinyin(StrCN);
        }
        public static string GetPinyin_NoSpace(string StrCN)
        {
            string px = GetPinyin(StrCN);
            // Joins the syllables by removing every space in the pinyin result.
            return px.Replace(" ", "");
        }
        
        /// <summary>
        /// 提取首字母
        /// </summary>
        /// <param name="StrCN"></param>
        /// <returns></returns>
        public static string GetPinyinToJm(string StrCN)
        {
            if (string.IsNullOrEmpty(StrCN))
            {
                return StrCN;
            }
            // Gives one initial letter per converted character, with no separators.
            return Pinyin.GetInitials(StrCN);
        }
        /// <summary>
        /// 汉字转小写拼音首字母
        /// </summary>
        /// <param name="StrCN"></param>
        /// <returns></returns>
        public static string GetPinyinToXJm(string StrCN)
        {
            return GetPinyinToJm(StrCN).ToLower();
        }
    }
}
