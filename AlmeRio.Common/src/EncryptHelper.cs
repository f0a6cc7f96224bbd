/*
 * Truncates a string by its byte count in Encoding.Default rather than by characters, keeps
 * two-byte characters whole, and appends a suffix only when something was cut. The three-argument
 * overload starts at byte 0, and AES and DES use it to bound their keys.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace AlmeRio.Common
{
    class Encrypthelper
    {
        /// <summary>
        /// 截取指定长度的字符串(不包括中文)
        /// </summary>
        /// <param name="p_SrcString">要处理的字符串</param>
        /// <param name="p_Length">需要截取的长度</param>
        /// <param name="p_TailString">字符后缀（如$,...）</param>
        /// <returns>截取后的字符串</returns>
        public static string GetSubString(string p_SrcString, int p_Length, string p_TailString)
        {
            return GetSubString(p_SrcString, 0, p_Length, p_TailString);
        }
        /// <summary>
        /// 截取指定长度的字符串(不包括中文)
        /// </summary>
        /// <param name="p_SrcString">要截取的字符串</param>
        /// <param name="p_StartIndex">起始位置</param>
        /// <param name="p_Length">需要截取的长度</param>
        /// <param name="p_TailString">字符后缀（如$,...）</param>
        /// <returns>截取后的字符串</returns>
        public static string GetSubString(string p_SrcString, int p_StartIndex, int p_Length, string p_TailString)
        {
            string myResult = p_SrcString;
            if (p_Length < 0)
                return myResult;
            // From here on, lengths and indexes count bytes of Encoding.Default, so one non-ASCII
            // character can count as more than one byte.
            byte[] bComments = Encoding.Default.GetBytes(p_SrcString);
            if (bComments.Length <= p_StartIndex)
            {
                return myResult; //如果起始位置超出字符串长度，直接返回原始字符串。
            }
            int myEndIndex = bComments.Length;
            // 当字符串长度大于起始位置加截取长度时，起始位置加截取长度即为要截取的位置结尾，否则要截取到所给字符长的结尾
            if (bComments.Length > (p_StartIndex + p_Length))
            {
                myEndIndex = p_Length + p_StartIndex;
            }
            else
            {//当字符串长度小于起始位置加截取长度时，证明要处理的字符串小于要截取的字符串，所以无长度，替为空
                // The requested span reaches past the end, so it shrinks to the bytes that remain,
                // and no suffix is added because nothing was cut.
                p_Length = bComments.Length - p_StartIndex;
                p_TailString = "";
            }
            int myLength = p_Length;
            int[] myGuideIndex = new int[p_Length];
            byte[] bsResult = null;
            int myIndex = 0, iStart = p_StartIndex;
            // Tags each byte: ASCII bytes get 0, and runs of bytes above 127 alternate 1, 2, 1, 2,
            // which the code reads as the lead and trail bytes of two-byte characters.
            for (; iStart < myEndIndex; iStart++)
            {
                if (bComments[iStart] > 127)
                {
                    myIndex++;
                    if (myIndex == 3)
                        myIndex = 1;
                }
                else
                    myIndex = 0;
                myGuideIndex[iStart - p_StartIndex] = myIndex;
            }
            // If the cut falls right after a lead byte, one more byte is taken so the character is
            // not split. For example, bytes a, b, X1, X2, c with length 3 tag X1 as 1, so 4 bytes
            // are copied.
            if (myEndIndex < bComments.Length && bComments[myEndIndex - 1] > 127 && myGuideIndex[p_Length - 1] == 1)
            {
                myLength = p_Length + 1;
            }
            bsResult = new byte[myLength];
            Array.Copy(bComments, p_StartIndex, bsResult, 0, myLength);
            myResult = Encoding.Default.GetString(bsResult);
            myResult = myResult + p_TailString;
            return myResult;
        }
    }
}
