/*
 * Encrypts a GUID string with AES and returns the result as Base64. The key and IV are both cut
 * from the ASCII bytes of the web-service token, so the same GUID and token always give the same
 * output.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace TaldaLia.Bradefen.WebServices.Helper
{
    public static class EncryptionHelper
    {
        public static string EncryptApplicationGuid(string applicationGuid, string webServiceToken)
        {
            // Encoding.Unicode is UTF-16LE, so each character gives two bytes. A 36-character GUID
            // gives 72 bytes, which are padded to 80 and yield 108 Base64 characters.
            var clearBytes = Encoding.Unicode.GetBytes(applicationGuid);
            var tokenBytes = Encoding.ASCII.GetBytes(webServiceToken);
            var keyBytes = new byte[16];
            // The key is token bytes 0 to 15. The IV is bytes 5 to 20. The token must have at
            // least 21 ASCII bytes, or BlockCopy throws.
            Buffer.BlockCopy(tokenBytes, 0, keyBytes, 0, keyBytes.Length);
            var ivBytes = new byte[16];
            Buffer.BlockCopy(tokenBytes, 5, ivBytes, 0, ivBytes.Length);

            byte[] encryptedBytes;
            using (var aes = Aes.Create())
            {
                aes.Key = keyBytes;
                aes.IV = ivBytes;

                using (var encryptor = aes.CreateEncryptor(aes.Key, aes.IV))
                {
                    using (var msEncrypt = new MemoryStream())
                    {
                        using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        {
                            csEncrypt.Write(clearBytes, 0, clearBytes.Length);
                            // Writes the final padded block. Without it, the last partial block
                            // would be missing from the stream.
                            csEncrypt.FlushFinalBlock();
                            msEncrypt.Position = 0;
                            encryptedBytes = msEncrypt.ToArray();
                        }
                    }
                }
            }
            return Convert.ToBase64String(encryptedBytes);
        }
    }
}
