using System.Text.RegularExpressions;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// Helpers the forms call as Tool.X. It lives in AlmeRio.ShopForm so that, inside this namespace, it wins over
    /// ListText.Tool from the forms' using lines.
    /// </summary>
    public static class Tool
    {
        /// <summary>拼音首字母: the same as Cn2Py.GetPinyinToJm.</summary>
        public static string GetPinyinToJm(string text)
        {
            return Cn2Py.GetPinyinToJm(text);
        }

        /// <summary>数量: a non-negative whole number, e.g. "12".</summary>
        public static bool CheckNum(string text)
        {
            return text != null && Regex.IsMatch(text, @"^\d+$");
        }

        /// <summary>金额: a non-negative amount, e.g. "0", "12.5" or "12.5000" as a decimal prints.</summary>
        public static bool CheckMoney(string text)
        {
            return text != null && Regex.IsMatch(text, @"^\d+(\.\d+)?$");
        }
    }
}
