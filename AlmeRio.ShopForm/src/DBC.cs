/*
 * Converts between half-width ASCII and full-width characters by shifting each printable character
 * by a fixed offset of 65248. The space is handled on its own, because its full-width form (12288)
 * does not follow that offset. The two methods undo each other over the mapped ranges, and every
 * other character is copied through unchanged.
 */
namespace AlmeRio.ShopForm
{
    /// <summary>
    /// 全半角转换类
    /// 标点两两相差65248
    /// 数字两两相差65248
    /// 大写字母两两相差65248
    /// 小写字母两两相差65248
    /// </summary>
    public class DBC
    {
        /// <summary>
        /// 半角转全角
        /// </summary>
        /// <param name="input">半角字符串</param>
        /// <returns>全角</returns>
        public static string ToSBC(string input)
        {
            //半角转全角：
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // Worked example: 'A' (65) becomes 65313, and '!' (33) becomes 65281.
                if (c[i] == 32)
                {
                    c[i] = (char)12288;//空格转全角
                    continue;
                }
                else if (c[i] > 32 && c[i] < 127)//除空格外的其它符号
                    c[i] = (char)(c[i] + 65248);
            }
            return new string(c);
        }
        /// <summary>
        /// 全角转半角
        /// </summary>
        /// <param name="input">全角字符串</param>
        /// <returns>半角</returns>
        public static string ToDBC(string input)
        {
            //全角转半角
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 65281 to 65374 is exactly the range that 33 to 126 maps to, so this loop
                // reverses ToSBC for those characters.
                if (c[i] == 12288)//全角空格转半角
                {
                    c[i] = (char)32;
                    continue;
                }
                else if (c[i] > 65280 && c[i] < 65375)//除空格外的其它符号
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
