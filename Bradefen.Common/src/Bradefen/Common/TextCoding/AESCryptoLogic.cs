using System;
using System.Security.Cryptography;
using System.Text;

namespace Bradefen.Common.TextCoding
{
    /// <summary>
    /// Encrypts texts with AES (key = SHA-256 of the given key text, or of the program's own key
    /// text when none is given). The result is Base64 of a random IV followed by the cipher text.
    /// </summary>
    public class AESCryptoLogic
    {
        private const string DefaultKey = "Bradefen.Common.TextCoding.AESCryptoLogic";

        /// <summary>
        /// Null or empty text comes back unchanged.
        /// </summary>
        public string EncryptText(string text, string key = null)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            using var aes = CreateAes(key);
            aes.GenerateIV();
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text), aes.IV);

            var result = new byte[aes.IV.Length + cipher.Length];
            aes.IV.CopyTo(result, 0);
            cipher.CopyTo(result, aes.IV.Length);
            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Null or empty text comes back unchanged; text that is not encrypted with this key
        /// gives null.
        /// </summary>
        public string DecryptText(string text, string key = null)
        {
            if (string.IsNullOrEmpty(text))
            {
                return text;
            }

            try
            {
                var data = Convert.FromBase64String(text);
                using var aes = CreateAes(key);
                var iv = data.AsSpan(0, aes.BlockSize / 8).ToArray();
                var plain = aes.DecryptCbc(data.AsSpan(iv.Length), iv);
                return Encoding.UTF8.GetString(plain);
            }
            catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
            {
                return null;
            }
        }

        private static Aes CreateAes(string key)
        {
            var aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(key) ? DefaultKey : key));
            return aes;
        }
    }
}
