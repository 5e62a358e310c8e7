/*
 * Encrypts text with AES under a fixed key and a fresh IV on each call, writing the IV ahead of
 * the ciphertext before Base64-encoding; Decrypt takes the IV back from the front, so both methods
 * rely on that layout.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Solravel
{
    // Keeps stored passwords and the serial encrypted, as Base64 text that the settings file can hold.
    static class Cryption
    {
        static readonly byte[] key = Encoding.UTF8.GetBytes("Solravel.AppSettings.Cryption.K1");

        public static string Encrypt(string text)
        {
            using (Aes aes = Aes.Create())
            {
                byte[] plain = Encoding.UTF8.GetBytes(text);
                // The IV from Aes.Create is random, so the same text gives different output each
                // time; the default CBC mode with PKCS7 padding fills whole 16-byte blocks, so a
                // 5-byte text becomes 16 cipher bytes, 32 with the IV, and 44 Base64 characters.
                byte[] cipher = aes.CreateEncryptor(key, aes.IV).TransformFinalBlock(plain, 0, plain.Length);
                byte[] result = new byte[aes.IV.Length + cipher.Length];
                aes.IV.CopyTo(result, 0);
                cipher.CopyTo(result, aes.IV.Length);
                return Convert.ToBase64String(result);
            }
        }

        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (Aes aes = Aes.Create())
            {
                // BlockSize is 128 bits, so the first 16 bytes are taken as the IV; data shorter
                // than that, or not made by Encrypt, throws.
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                byte[] plain = aes.CreateDecryptor(key, iv).TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}
