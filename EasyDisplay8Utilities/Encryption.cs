using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EasyDisplay8Utilities
{
    /// <summary>
    /// Decrypts the passwords kept in the config files: Base64 of AES (CBC, PKCS7) under the key
    /// and IV below.
    /// </summary>
    public static class Encryption
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("EasyDisplay8.Utilities.Password!");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("EasyDisplay8.IV!");

        /// <summary>
        /// An empty value gives an empty password.
        /// </summary>
        public static string AesDecryptPassword(string encryptedPassword)
        {
            if (string.IsNullOrEmpty(encryptedPassword))
            {
                return "";
            }

            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(Key, IV))
            using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(encryptedPassword)))
            using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
            using (StreamReader streamReader = new StreamReader(cryptoStream, Encoding.UTF8))
            {
                return streamReader.ReadToEnd();
            }
        }
    }
}
