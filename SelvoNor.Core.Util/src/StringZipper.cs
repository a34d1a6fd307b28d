/*
 * Turns a string into UTF-8 bytes, GZip-compresses them and returns the result as Base64 text.
 * Decompress reverses the steps in the opposite order: Base64, then GZip, then UTF-8. Input that
 * is not valid Base64 makes Convert.FromBase64String throw FormatException.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace SelvoNor.Core.Util
{
    /// <summary>
    /// Utility class  that provides methods for compressing and decompressing strings.
    /// </summary>
    public static class StringZipper
    {
        public static string Compress(string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value);

            using (MemoryStream memoryStream = new())
            {
                // leaveOpen keeps memoryStream usable after the GZip stream is disposed. Disposing
                // the GZip stream writes its final block and footer, so the buffer must be read
                // only after this inner using ends.
                using (var gzStream = new GZipStream(memoryStream, CompressionLevel.Fastest, leaveOpen: true))
                {
                    gzStream.Write(bytes, 0, bytes.Length);
                }

                // GetBuffer returns the internal array, which can be longer than the data written,
                // so only the first Length bytes are encoded.
                return Convert.ToBase64String(memoryStream.GetBuffer(), offset: 0, (int)memoryStream.Length);
            }
        }

        public static string Decompress(string value)
        {
            var bytes = Convert.FromBase64String(value);

            using (var msi = new MemoryStream(bytes))
            {
                using (var gzStream = new GZipStream(msi, CompressionMode.Decompress))
                {
                    using (var mso = new MemoryStream())
                    {
                        gzStream.CopyTo(mso);

                        // As in Compress, GetBuffer may hold unused trailing capacity, so decoding
                        // is limited to Length bytes.
                        return Encoding.UTF8.GetString(mso.GetBuffer(), index: 0, count: (int)mso.Length);
                    }
                }
            }
        }
    }
}
