/*
 * Hashes a string with MD5 over its Encoding.Default bytes and returns the digest as 32 lowercase
 * hex characters; FileService uses it to sign file URLs.
 */
using System.Security.Cryptography;
using System.Text;

namespace taltevo.service
{
    public static class Encrypt
    {
        /// <summary>
        /// MD5加密 (32 lowercase hex characters)
        /// </summary>
        public static string MD5EnCode(string str)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] result = md5.ComputeHash(Encoding.Default.GetBytes(str));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < result.Length; i++)
            {
                sb.Append(result[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
