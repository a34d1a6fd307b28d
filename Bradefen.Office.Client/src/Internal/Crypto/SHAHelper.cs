/*
 * Computes SHA-256 digests, always 32 bytes, of byte arrays or of strings encoded as UTF-8, using
 * a new hasher per call that is disposed afterwards.
 */
using System.Security.Cryptography;
using System.Text;

namespace Bradefen.Office.Client.Internal.Crypto
{
    public class SHAHelper
    {
        public static byte[] ComputeHash(string data) => ComputeHash(Encoding.UTF8.GetBytes(data));

        public static byte[] ComputeHash(byte[] data)
        {
            using SHA256 hasher = SHA256.Create();
            return hasher.ComputeHash(data);
        }
    }
}
