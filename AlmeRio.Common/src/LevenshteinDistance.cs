/*
 * Scores the similarity of two strings from their edit distance. The private routine fills the
 * whole dynamic-programming table, prints it to the console and returns its bottom-right cell. The
 * public method then scales that distance by the longer string's length.
 */
using System;
using System.Linq;

namespace AlmeRio.Common
{
    /// <summary>
    ///  “编辑距离性”意味着两字符串之间由一个转换成另一个所需要的最少编辑函数操作的次数（参考wiki），
    /// 许可的编辑操作包括将一个字符替换成另一个字符，插入一个字符，删除一个字符。
    /// LevenshteinDistance算法是用来衡量两个字符串的相似内容的方法之一 
    /// </summary>
    public class LevenshteinDistance
    {
        private static int LowerOfThree(int first, int second, int third)
        {
            int min = Math.Min(first, second);
            return Math.Min(min, third);
        }

        private static int Levenshtein_Distance(string str1, string str2)
        {
            int[,] Matrix;
            //计算字符长度的整数  
            int n = str1.Length;
            int m = str2.Length;
            int temp = 0;
            //如果字符串是空的，返回另一个的长度  
            if (n == 0)
                return m;
            if (m == 0)
                return n;
            // Matrix[i, j] holds the distance between the first i characters of str1 and the first
            // j characters of str2; row 0 and column 0 are the costs of inserting or deleting
            // everything.
            Matrix = new int[n + 1, m + 1];
            for (int i = 0; i <= n; i++)
                //初始化第一列  
                Matrix[i, 0] = i;
            for (int j = 0; j <= m; j++)
                //初始化第一行  
                Matrix[0, j] = j;
            for (int i = 1; i <= n; i++)
            {
                char c1 = str1[i - 1];
                for (int j = 1; j <= m; j++)
                {
                    char c2 = str2[j - 1];
                    // Characters compare by exact char value, so letters that differ only in case
                    // count as a substitution.
                    if (c1.Equals(c2))
                        temp = 0;
                    else
                        temp = 1;
                    Matrix[i, j] = LowerOfThree(Matrix[i - 1, j] + 1,
                        Matrix[i, j - 1] + 1, Matrix[i - 1, j - 1] + temp);
                }
            }
            // Writes every row of the table to standard output on each call.
            for (int i = 0; i <= n; i++)
            {
                for (int j = 0; j <= m; j++)
                    Console.Write(" {0} ", Matrix[i, j]);
                Console.WriteLine("");
            }
            //返回最后结果  
            return Matrix[n, m];
        }

        //计算两个串的相似度  

        public static decimal LevenshteinDistancePercent(string str1, string str2)
        {
            int maxLen = Levenshtein_Distance(str1, str2);
            int longest = Math.Max(str1.Length, str2.Length);
            if (longest == 0)
                return 1;
            // The distance never exceeds the longer length, so the result lies between 0 and 1:
            // "kitten" and "sitting" have distance 3 over length 7, about 0.571. Two empty strings
            // return 1.
            return (1 - (decimal)maxLen / (decimal)longest);
        }  
    }
}
