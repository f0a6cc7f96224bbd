/*
 * Spells numbers in Chinese, using everyday or formal financial digits as chosen by bUpper, and
 * spells money amounts in yuan with fraction units. The numeric overloads format with ToString and
 * reuse the string overload. That overload sanitizes the text, reads the integer part in
 * four-digit groups marked with 万 and 亿, reads the decimals digit by digit, then drops a leading 一
 * before 十. GetRMBChn reuses it for the integer part and reads the fraction itself.
 */
using System;
using System.Text;

namespace AlmeRio.Common
{
    /// <summary>
    /// 数字转换为中文读法。
    /// </summary>
    /// <example>
    /// <code>
    /// GetChn("123456.789",false)
    /// GetChn(123456,false)
    /// GetChn(123456.789,false)
    /// GetRMBChn("123,456.789",false)
    /// </code>
    /// </example>
    public class Num2Chn
    {
        /// <summary>
        /// Place units, indexed by position within a four-digit group; index 0 is never appended.
        /// </summary>
        private static char[] arRights = new char[]{' ', '十', '百', '千'};
        private static char[] arRights2 = new char[]{' ', '拾', '佰', '仟'};
        /// <summary>
        /// Indexed by digit value, so ch - 48 maps an ASCII digit to its character.
        /// </summary>
        private static char[] arDigitals = new char[]{'零', '一', '二', '三', '四', '五', '六', '七', '八', '九'};
        private static char[] arDigitals2 = new char[]{'零', '壹', '贰', '叁', '肆', '伍', '陆', '柒', '捌', '玖'};
        /// <summary>
        /// Units for the first five fraction digits; any further digits are ignored.
        /// </summary>
        private static char[] arRMBRight = new char[]{'角', '分', '厘', '毫', '丝'};

        public static string GetChn(decimal dc, bool bUpper)
        {
            return GetChn(dc.ToString(), bUpper);
        }
        public static string GetChn(int i, bool bUpper)
        {
            return GetChn(i.ToString(), bUpper);
        }
        public static string GetChn(long l, bool bUpper)
        {
            return GetChn(l.ToString(), bUpper);
        }
        public static string GetRMBChn(string sDigital, bool bUpper)
        {
            string sInt, sFloat;
            StringBuilder sbChn;
            if (sDigital == null || sDigital.Length == 0)
                return "";
            int iPoint = sDigital.IndexOf(".");
            if (iPoint == -1)
            {
                sInt = sDigital;
                sFloat = "";
            }
            else
            {
                sInt = sDigital.Substring(0, iPoint);//整数
                sFloat = sDigital.Substring(iPoint + 1);//小数
            }
            sbChn = new StringBuilder(sDigital.Length * 2 + 10);
            // Only the digits of the fraction are kept, so a fraction of "5x6" reads as 56.
            foreach (char ch in sFloat)
            {
                if (char.IsDigit(ch))
                    sbChn.Append(ch);
            }
            sFloat = sbChn.ToString();
            sbChn.Length = 0;
            string sChn = GetChn(sInt, bUpper);
            // A zero or empty integer part adds no yuan reading, so "0.5" gives 五角整.
            if (sChn != "零" && sChn.Length != 0)
            {
                sbChn.Append(sChn);
                sbChn.Append(bUpper ? '园' : '元');
            }
            bool bZero = false;
            // A trailing zero in a nonzero integer part makes the next nonzero fraction digit take
            // 零: "10.5" gives 十元零五角整.
            if (sInt.Length > 0 && sInt.EndsWith("0") && sbChn.Length > 1)
                bZero = true;
            // A zero digit only sets bZero, so one 零 goes before the next nonzero digit; "12.34"
            // gives 十二元三角四分整.
            for (int i = 0; i < sFloat.Length && i < arRMBRight.Length; i++)
            {
                if (sFloat[i] == '0')
                    bZero = true;
                else
                {
                    if (bZero)
                    {
                        sbChn.Append('零');
                        bZero = false;
                    }
                    sbChn.Append(bUpper ? arDigitals2[sFloat[i] - 48] : arDigitals[sFloat[i] - 48]);
                    sbChn.Append(arRMBRight[i]);
                }
            }
            // An amount with nothing to read, such as "0" or "0.00", becomes 零元整 (零园整 in the upper
            // form).
            if (sbChn.Length > 0)
                sbChn.Append('整');
            else
                sbChn.Append(bUpper ? "零园整" : "零元整");
            return sbChn.ToString();
        }
        public static string GetChn(string s, bool bUpper)
        {
            StringBuilder sbChn;
            if (s == null || s.Trim().Length == 0)
                return "";
            sbChn = new StringBuilder(s.Length);
            int iDot = 0;
            // Keeps digits, only the first '.', and '-' only as the very first character, so
            // separators such as commas are dropped.
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (char.IsDigit(ch))
                    sbChn.Append(ch);
                else if (ch == '.')
                {
                    if (iDot == 0)
                    {
                        sbChn.Append(ch);
                        iDot++;
                    }
                }
                else if (ch == '-' && i == 0)
                    sbChn.Append(ch);
            }
            string sNumeric = sbChn.ToString();
            if (sNumeric.EndsWith("."))//去除最后的"."
                sNumeric = sNumeric.Substring(0, sNumeric.Length - 1);
            if (sNumeric.Length == 0)
                sNumeric = "0";
            sbChn.Length = 0;
            string sInt, sFloat;
            //取得小数点位置
            int iPoint = sNumeric.IndexOf('.');
            if (iPoint == -1)
            {
                sInt = sNumeric;
                sFloat = "";
            }
            else
            {
                sInt = sNumeric.Substring(0, iPoint);//整数
                sFloat = sNumeric.Substring(iPoint + 1);//小数
            }
            sbChn = new StringBuilder(sNumeric.Length * 2 + 6);
            if (sNumeric.StartsWith("-"))
            {   //判断正负
                sbChn.Append("负");
                sInt = sInt.Substring(1); //变正数
            }
            // Reached for input such as "-", which leaves neither integer nor fraction digits.
            if (sInt.Length == 0 && sFloat.Length == 0)
                return "";
            //盛放权位的偏移量
            int iRasterLen = 0;
            //上一位是否为零
            bool bLastZero = false;
            //对整数处理
            int iLen = 0;
            int iNonZeroCount = 0;
            for (int i = 0; i < sInt.Length; i++)
            {
                // iCur is the digit's power of ten: 0 for units, 4 for 万, 8 for 亿.
                int iCur = sInt.Length - i - 1;
                if (sInt[i] != '0')
                {
                    // A run of zeros between nonzero digits yields a single 零, but only once
                    // something has been written.
                    if (bLastZero && iLen > 0)
                        sbChn.Append(bUpper ? arDigitals2[0] : arDigitals[0]);
                    //防止出现 壹万零一十  出现政策：万、亿后跟的字符清0
                    iLen++;
                    iNonZeroCount++;
                    bLastZero = false;
                    sbChn.Append(bUpper ? arDigitals2[sInt[i] - 48] : arDigitals[sInt[i] - 48]);
                    iRasterLen = iCur % 4;
                    if (iRasterLen != 0)
                        sbChn.Append(bUpper ? arRights2[iRasterLen] : arRights[iRasterLen]);
                }
                else
                    bLastZero = true;
                // 亿 is added at each multiple of eight places when any nonzero digit has been
                // seen; 万 is added at the other multiples of four when the current group had a
                // nonzero digit. Both clear the zero flag, so zeros ending a group don't carry
                // past the marker. For example, 10010 gives 一万零一十.
                if ((iCur % 8) == 0)
                {
                    if ((iCur / 8) >= 1 && iLen > 0)
                        sbChn.Append('亿');
                    bLastZero = false;
                    iNonZeroCount = 0;
                }
                else if ((iCur % 4) == 0)
                {
                    if ((iCur % 8) / 4 >= 1 && iNonZeroCount > 0)
                        sbChn.Append('万');
                    bLastZero = false;
                    iNonZeroCount = 0;
                }
            }
            //最后处理
            if (iLen == 0)
                sbChn.Append("零");
            //对小数处理
            if (sFloat.Length != 0)
            {
                sbChn.Append("点");
                foreach (char ch in sFloat)
                {
                    sbChn.Append(bUpper ? arDigitals2[ch - 48] : arDigitals[ch - 48]);
                }
            }
            //去除多余的"壹拾"（拾左边为空时） 
            iPoint = 0;
            // The 负 is skipped so that negative numbers also lose the leading 一: "12" first reads
            // 一十二 and becomes 十二, and "-12" becomes 负十二.
            if (sbChn[0] == '负')
                iPoint = 1;
            if (sbChn.Length >= 2)
            {
                if (sbChn[iPoint] == (bUpper ? arDigitals2[1] : arDigitals[1]))
                {
                    if (sbChn[iPoint + 1] == (bUpper ? arRights2[1] : arRights[1]))
                        sbChn.Remove(iPoint, 1);//删除"壹"
                }
            }
            //返回计算结果
            return sbChn.ToString();
        }
    }
}
