/*
 * Encrypts and decrypts strings with RijndaelManaged at its default settings (128-bit block, CBC
 * mode, PKCS7 padding), exchanging ciphertext as Base64. Both methods shape the caller's key the
 * same way and share the fixed IV in Keys, so Decode reverses Encode only when it is given the
 * same key string.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Web;

/// <summary>
/// 加密解密
/// AES加密类
/// </summary>
/// 
namespace AlmeRio.Common
{
    public class AES
    {
        /// <summary>
        /// 向量
        /// </summary>
        private static readonly byte[] Keys = { 0x2A, 0x5F, 0x40, 0x2E, 0x2c, 0x6F, 0x75, 0x3D, 0x7F, 0x46, 0x1e, 0x13, 0x2F, 0x42, 0x2C, 0x53 };

        /// <summary>
        /// AES加密算法(加密字符串 加密密钥)
        /// </summary>
        /// <param name="encryptString">待加密字符串</param>
        /// <param name="encryptKey">密钥</param>
        /// <returns>返回加密后的字符串</returns>
        public static string Encode(string encryptString, string encryptKey)
        {
            encryptKey = Encrypthelper.GetSubString(encryptKey, 32, "");
            // The key is first cut by Encrypthelper.GetSubString, then space-padded, so "abc"
            // becomes "abc" plus 29 spaces. Its UTF-8 bytes must then come to exactly 32, so any
            // non-ASCII character makes setting Key throw.
            encryptKey = encryptKey.PadRight(32, ' ');
            var rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 32)),
                IV = Keys
            };
            var cTransform = rm.CreateEncryptor();
            var toEncryptArray = Encoding.UTF8.GetBytes(encryptString);
            var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Convert.ToBase64String(resultArray);
        }
        /// <summary>
        /// AES解密(解密字符串 解密密钥)
        /// </summary>
        /// <param name="decryptString">待解密字符串</param>
        /// <param name="decryptKey">密钥</param>
        /// <returns>返回解密后的字符串</returns>
        public static string Decode(string decryptString, string decryptKey)
        {
            try
            {
                decryptKey = Encrypthelper.GetSubString(decryptKey, 32, "");
                decryptKey = decryptKey.PadRight(32, ' ');
                var rm = new RijndaelManaged
                {
                    Key = Encoding.UTF8.GetBytes(decryptKey),
                    IV = Keys
                };
                var cTransform = rm.CreateDecryptor();
                var toEncryptArray = Convert.FromBase64String(decryptString);
                var resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Encoding.UTF8.GetString(resultArray);
            }
            catch { return ""; }
        }
    }
}
