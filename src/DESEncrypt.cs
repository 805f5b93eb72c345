/*
 * Turns text into Base64 ciphertext and back using DES in its default CBC mode with PKCS7 padding,
 * under the fixed 8-byte key and IV below, so equal text always gives equal output. Both
 * directions convert text with UTF-8.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenXiBiao
{
    /// <summary>
    /// DES加密解密：本地TUser.password保存加密后的Base64文本
    /// </summary>
    public static class DESEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("FXBiao26");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("FuPan-IV");

        /// <summary>
        /// 加密
        /// </summary>
        public static string DesEncrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                // ms is read only after the CryptoStream is disposed, because disposing writes the
                // last padded block; e.g. 5 UTF-8 bytes pad to one 8-byte block, which is 12
                // Base64 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 解密
        /// </summary>
        public static string DesDecrypt(string text)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // Text that isn't Base64 throws FormatException here; ciphertext made with
                    // another key usually fails the padding check when cs is disposed, with
                    // CryptographicException.
                    byte[] data = Convert.FromBase64String(text);
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }
}
