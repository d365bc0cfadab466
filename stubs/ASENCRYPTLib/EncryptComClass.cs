// Stand-in for the COM component ASENCRYPTLib.EncryptComClass (not available on this machine).
// Encrypts text with the key it is given, and decrypts what it encrypted with the same key:
// AES-256-CBC (the .NET Framework's own), key and IV derived from the key string, so the same
// text and key give the same cipher text (stored passwords are compared as cipher text).
using System;
using System.Security.Cryptography;
using System.Text;

namespace ASENCRYPTLib
{
    public class EncryptComClass
    {
        public string Encrypt(string text, string key)
        {
            if (text == null) return null;
            using (Aes aes = Create(key))
            using (ICryptoTransform t = aes.CreateEncryptor())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
            }
        }

        public string Decrypt(string text, string key)
        {
            if (text == null) return null;
            using (Aes aes = Create(key))
            using (ICryptoTransform t = aes.CreateDecryptor())
            {
                byte[] cipher = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(t.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static Aes Create(string key)
        {
            byte[] k = Encoding.UTF8.GetBytes(key ?? "");
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.PKCS7;
            using (SHA256 sha = SHA256.Create()) aes.Key = sha.ComputeHash(k);
            using (MD5 md5 = MD5.Create()) aes.IV = md5.ComputeHash(k);
            return aes;
        }
    }
}
