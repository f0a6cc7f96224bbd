/*
 * Encrypts and decrypts strings with DESCryptoServiceProvider at its defaults (CBC mode, PKCS7
 * padding), writing through a CryptoStream into a MemoryStream and exchanging ciphertext as
 * Base64. In both directions the caller's key is cut by Encrypthelper.GetSubString to at most 8
 * bytes and space-padded to 8 characters, and the fixed IV in Keys is shared, so Decode reverses
 * Encode only under the same key string.
 */
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// 加密解密
/// DES加密类
/// </summary>
/// 
namespace AlmeRio.Common
{
    public class DES
    {
        /// <summary>
        /// 向量
        /// </summary>
        private static readonly byte[] Keys = { 0x33, 0x63, 0x37, 0x62, 0xA1, 0xA7, 0xA4, 0xBF };

        /// <summary>
        /// DES加密算法(加密字符串 加密密钥)
        /// </summary>
        /// <param name="encryptString">待加密字符串</param>
        /// <param name="encryptKey">加密密钥</param>
        /// <returns>返回加密后的字符串</returns>
        public static string Encode(string encryptString, string encryptKey)
        {
            encryptKey = Encrypthelper.GetSubString(encryptKey, 8, "");
            encryptKey = encryptKey.PadRight(8, ' ');
            // DES needs exactly 8 key bytes: "ab" becomes "ab" plus 6 spaces, while non-ASCII
            // characters give more than 8 UTF-8 bytes, which CreateEncryptor rejects.
            var rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
            var rgbIv = Keys;
            var inputByteArray = Encoding.UTF8.GetBytes(encryptString);
            var dCsp = new DESCryptoServiceProvider();
            var mStream = new MemoryStream();
            var cStream = new CryptoStream(mStream, dCsp.CreateEncryptor(rgbKey, rgbIv), CryptoStreamMode.Write);
            cStream.Write(inputByteArray, 0, inputByteArray.Length);
            // FlushFinalBlock pads and writes the last block; without it the trailing bytes would
            // never reach mStream.
            cStream.FlushFinalBlock();
            return Convert.ToBase64String(mStream.ToArray());
        }
        /// <summary>
        /// DES解密(解密字符串 解密密钥)
        /// </summary>
        /// <param name="decryptString">待解密字符串</param>
        /// <param name="decryptKey">解密密钥</param>
        /// <returns>返回解密后的字符串</returns>
        public static string Decode(string decryptString, string decryptKey)
        {
            try
            {
                decryptKey = Encrypthelper.GetSubString(decryptKey, 8, "");
                decryptKey = decryptKey.PadRight(8, ' ');
                var rgbKey = Encoding.UTF8.GetBytes(decryptKey);
                var rgbIv = Keys;
                var inputByteArray = Convert.FromBase64String(decryptString);
                var dCsp = new DESCryptoServiceProvider();
                var mStream = new MemoryStream();
                var cStream = new CryptoStream(mStream, dCsp.CreateDecryptor(rgbKey, rgbIv), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch { return ""; }
        }
    }
}
