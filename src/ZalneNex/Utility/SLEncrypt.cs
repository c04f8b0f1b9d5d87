/*
 * Encrypts strings with DES under an 8-character key and IV, returns the Base64 ciphertext with
 * eight random characters mixed in, and undoes both steps on decryption. The one-argument
 * overloads pass the static EncryptKey and EncryptVect to the three-argument versions. DESDecrypt
 * removes the extra characters by position, so it only recovers text produced by DESEncrypt with
 * the same key and IV.
 */
#region

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

#endregion

namespace ZalneNex.Utility
{
    /// <summary>
    ///用于加密解密的类
    /// </summary>
    public class SLEncrypt
    {
        //密钥补位
        private const string KeyPadding = "12345678";

        //向量补位
        private const string VectPadding = "11234567";

        //加密key 

        public static string EncryptKey;

        //加密向量
        public static string EncryptVect;

        /// <summary>
        /// Runs once before first use; callers may overwrite both fields later, and each later
        /// one-argument call reads whatever values they hold then.
        /// </summary>
        static SLEncrypt()
        {
            EncryptKey = @"这里修改默认key";
            EncryptVect = @"这里修改默认向量";
        }

        /// <summary>
        /// 已知cst 与向量加密
        /// 加密service.web使用
        /// </summary>
        /// <param name="encryptStr">待加密的字符串</param>
        /// <returns>返回加密后的字符串</returns>
        public static string DESEncrypt(string encryptStr)
        {
            return DESEncrypt(encryptStr, EncryptKey, EncryptVect);
        }


        /// <summary>
        /// 已知cst 与向量解密
        /// 加密service.web使用
        /// </summary>
        /// <param name="encryptedValue">待解密的字符串</param>
        /// <returns>返回解密后的字符串</returns>
        public static string DESDecrypt(string encryptedValue)
        {
            return DESDecrypt(encryptedValue, EncryptKey, EncryptVect);
        }

        /// <summary>
        /// DES加密方法
        /// </summary>
        /// <param name="encryptStr">待加密的字符串</param>
        /// <param name="key">加密密钥,取前8位</param>
        /// <param name="IV">加密向量,取前8位</param>
        /// <returns>返回加密后的字符串</returns>
        public static string DESEncrypt(string encryptStr, string key, string IV)
        {
            SymmetricAlgorithm mCSP = new DESCryptoServiceProvider();

            // Padding and then truncating gives exactly 8 characters: key "abc" becomes
            // "abc12345", and an empty key becomes "12345678".
            key = key + KeyPadding;
            IV = IV + VectPadding;

            key = key.Substring(0, 8);
            IV = IV.Substring(0, 8);

            mCSP.Key = Encoding.UTF8.GetBytes(key);
            mCSP.IV = Encoding.UTF8.GetBytes(IV);

            ICryptoTransform transform = mCSP.CreateEncryptor();

            var dataToEncrypt = Encoding.UTF8.GetBytes(encryptStr);

            //创建内存流实例
            var ms = new MemoryStream();

            var cst = new CryptoStream(ms, transform, CryptoStreamMode.Write);


            cst.Write(dataToEncrypt, 0, dataToEncrypt.Length);
            // Writes the final padded block into ms before its bytes are read below.
            cst.FlushFinalBlock();
            cst.Close();

            var retStr = Convert.ToBase64String(ms.ToArray());

            var rndStr = new Random();
            char c;
            var i = 0;

            // Inserts one random character after each of the first eight Base64 characters, so the
            // inserted characters end up at indexes 1, 3, 5 … 15 of the result.
            while (i < 8)
            {
                var rndNum = rndStr.Next(36);
                // rndNum is 0 to 35, so the codes run from 65 to 100, 'A' through 'd', including
                // the punctuation between 'Z' and 'a'.
                c = Convert.ToChar(rndNum + 65);
                retStr = retStr.Substring(0, 2 * i + 1) + c + retStr.Substring(2 * i + 1);
                i++;
            }

            return retStr;
        }


        /// <summary>
        /// DES解密方法
        /// </summary>
        /// <param name="encryptedValue">待解密的字符串</param>
        /// <param name="key">解密密钥,取前8位,和加密密钥相同</param>
        /// <param name="IV">解密向量,取前8位,和加密向量相同</param>
        /// <returns>解密成功返回解密后的字符串，失败返回空</returns>
        public static string DESDecrypt(string encryptedValue, string key, string IV)
        {
            var retStr = encryptedValue;

            // The last inserted character sits at index 15, so a shorter string cannot hold all
            // eight.
            if (retStr.Length < 16)
                return "";

            var f = 0;
            // Each pass drops the character at index f+1. Earlier removals shift the string left
            // by one each time, so this hits original indexes 1, 3 … 15, where DESEncrypt put
            // them.
            while (f < 8)
            {
                string strBegin = null;
                strBegin = retStr.Substring(0, f + 1);

                string stream = null;

                stream = retStr.Substring(f + 2);

                retStr = strBegin + stream;
                f++;
            }

            encryptedValue = retStr;

            key = key + KeyPadding;
            IV = IV + VectPadding;

            key = key.Substring(0, 8);
            IV = IV.Substring(0, 8);

            // Bad Base64 or a decryption error is caught and returned as an empty string, the same
            // value an empty plaintext gives.
            try
            {
                SymmetricAlgorithm mCSP = new DESCryptoServiceProvider();

                mCSP.Key = Encoding.UTF8.GetBytes(key);
                mCSP.IV = Encoding.UTF8.GetBytes(IV);

                ICryptoTransform transform = mCSP.CreateDecryptor();

                var dataToDecrypt = Convert.FromBase64String(encryptedValue);


                var ms = new MemoryStream();

                var cst = new CryptoStream(ms, transform, CryptoStreamMode.Write);


                cst.Write(dataToDecrypt, 0, dataToDecrypt.Length);
                cst.FlushFinalBlock();
                cst.Close();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
