/*
 * Turns a string into base64 AES ciphertext and back, with one fixed key and IV shared by both
 * methods, so Decrypt reverses only output made by Encrypt.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace NCServer
{
    /// <summary>
    /// Encrypts the settings password as base64 text
    /// </summary>
    public static class Crypt
    {
        /// <summary>
        /// The key is 32 ASCII bytes, so AES takes a 256-bit key; the IV is 16 bytes, one AES
        /// block.
        /// </summary>
        private static readonly byte[] key = Encoding.ASCII.GetBytes("NCServer.settings.password.key.1");
        private static readonly byte[] iv = Encoding.ASCII.GetBytes("NCServer.iv.0001");

        public static string Encrypt(string text)
        {
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(key, iv))
            {
                var data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string Decrypt(string text)
        {
            using (var aes = Aes.Create())
            using (var dec = aes.CreateDecryptor(key, iv))
            {
                // Text that is not valid base64 throws a FormatException before any decryption.
                var data = Convert.FromBase64String(text);
                return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
