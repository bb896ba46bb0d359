// Stand-in for IdeaBlade DevForce crypto helpers (written from the program's calls only).
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IdeaBlade.Util
{
    /// <summary>
    /// Hashing and simple symmetric encryption with the framework's algorithms. Output written by
    /// the original library cannot be read back; data written here round-trips.
    /// </summary>
    public static class CryptoFns
    {
        public static byte[] MD5Hash(string pText, Encoding pEncoding)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(pEncoding.GetBytes(pText ?? ""));
            }
        }

        /// <summary>MD5 of the UTF-16 text, as upper-case hex.</summary>
        public static string MD5HashUTF16ToString(string pText)
        {
            return BitConverter.ToString(MD5Hash(pText, Encoding.Unicode)).Replace("-", "");
        }

        /// <summary>DES (CBC) with key and IV taken from the MD5 of the key text; Base64 output.</summary>
        public static string SimpleDESEncrypt(string pText, string pKey)
        {
            using (DES des = CreateDes(pKey))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(pText ?? "");
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string SimpleDESDecrypt(string pCipherText, string pKey)
        {
            byte[] data = Convert.FromBase64String(pCipherText ?? "");
            using (DES des = CreateDes(pKey))
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }

        private static DES CreateDes(string pKey)
        {
            byte[] hash = MD5Hash(pKey ?? "", Encoding.UTF8);
            DES des = DES.Create();
            byte[] key = new byte[8];
            byte[] iv = new byte[8];
            Array.Copy(hash, 0, key, 0, 8);
            Array.Copy(hash, 8, iv, 0, 8);
            des.Key = key;
            des.IV = iv;
            des.Mode = CipherMode.CBC;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }
    }
}
