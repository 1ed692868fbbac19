using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace QuateRio.Common
{
    /// <summary>
    /// AES string encryption with a key derived from a shared secret. The cipher text is Base64 of
    /// the IV length, the IV and the encrypted UTF-8 text; decrypting with another secret or a
    /// damaged text throws.
    /// </summary>
    public static class Crypto
    {
        private static readonly byte[] salt = Encoding.ASCII.GetBytes("QuateRio.Crypto");

        /// <summary>
        /// Secret of this run, for texts that are only shown encrypted (EncryptString2).
        /// </summary>
        private static readonly string sessionSecret = Guid.NewGuid().ToString("N");

        public static string EncryptStringAES(string plainText, string sharedSecret)
        {
            if (string.IsNullOrEmpty(plainText)) throw new ArgumentNullException(nameof(plainText));
            if (string.IsNullOrEmpty(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));

            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt))
            using (Aes aes = Aes.Create())
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
                MemoryStream ms = new MemoryStream();
                ms.Write(BitConverter.GetBytes(aes.IV.Length), 0, sizeof(int));
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                using (StreamWriter sw = new StreamWriter(cs, Encoding.UTF8))
                {
                    sw.Write(plainText);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string DecryptStringAES(string cipherText, string sharedSecret)
        {
            if (string.IsNullOrEmpty(cipherText)) throw new ArgumentNullException(nameof(cipherText));
            if (string.IsNullOrEmpty(sharedSecret)) throw new ArgumentNullException(nameof(sharedSecret));

            byte[] bytes = Convert.FromBase64String(cipherText);
            using (Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(sharedSecret, salt))
            using (Aes aes = Aes.Create())
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                aes.Key = key.GetBytes(aes.KeySize / 8);
                byte[] lengthBytes = new byte[sizeof(int)];
                if (ms.Read(lengthBytes, 0, lengthBytes.Length) != lengthBytes.Length)
                    throw new CryptographicException("Cipher text is too short.");
                byte[] iv = new byte[BitConverter.ToInt32(lengthBytes, 0)];
                if (iv.Length != aes.BlockSize / 8 || ms.Read(iv, 0, iv.Length) != iv.Length)
                    throw new CryptographicException("Cipher text has no valid IV.");
                aes.IV = iv;
                using (CryptoStream cs = new CryptoStream(ms, aes.CreateDecryptor(), CryptoStreamMode.Read))
                using (StreamReader sr = new StreamReader(cs, Encoding.UTF8))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// A secret (e.g. the SMS auth token) in the encrypted form shown in its place; "" stays "".
        /// </summary>
        public static string EncryptString2(string plainText)
        {
            return string.IsNullOrEmpty(plainText) ? "" : EncryptStringAES(plainText, sessionSecret);
        }
    }
}
