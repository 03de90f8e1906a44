using System;
using System.Security.Cryptography;
using System.Text;

namespace Sefer_Pro
{
    /// <summary>
    /// Deterministic password encryption: AES with a fixed key, so the same password always gives
    /// the same base64 text to compare with the Users table.
    /// </summary>
    static class Cipher
    {
        static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("Sefer_Pro.Cipher"));
        static readonly byte[] IV = MD5.Create().ComputeHash(Key);

        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(Key, IV))
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
