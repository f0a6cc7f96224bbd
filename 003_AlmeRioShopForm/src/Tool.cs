using System.Text.RegularExpressions;

namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 输入检查 used by the stock forms' line grids.
    /// </summary>
    public static class Tool
    {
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
