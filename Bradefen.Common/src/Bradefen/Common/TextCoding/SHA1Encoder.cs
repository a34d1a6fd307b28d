/*
 * Hashes text with SHA-1 and returns the 20-byte digest as lowercase hex, treating null as empty
 * text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Bradefen.Common.TextCoding
{
    public class SHA1Encoder
    {
        public static string GetEncodedSHA1String(string text)
        {
            Encoding encoding = Encoding.GetEncoding(1252);
            // Windows-1252 bytes are hashed, so non-ASCII text gives a different digest than under
            // UTF-8.
            byte[] buffer = encoding.GetBytes(text ?? string.Empty);

            // ReSharper disable once InconsistentNaming
            using (var sha = SHA1.Create())
            {
                var hash = sha.ComputeHash(buffer);
                // BitConverter writes "AB-CD-…"; removing the dashes and lowercasing leaves 40 hex
                // characters.
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
            }
        }
    }
}
