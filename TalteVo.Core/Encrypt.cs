using System.Security.Cryptography;
using System.Text;

namespace TalteVo.Core
{
    public static class Encrypt
    {
        /// <summary>
        /// MD5 of the text's UTF-8 bytes as 32 lower-case hex digits (the signature of file links).
        /// </summary>
        public static string MD5EnCode(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
