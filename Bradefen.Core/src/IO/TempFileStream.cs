/*
 * Wraps a fresh temporary file as a Stream and passes each Stream override below straight to it.
 * If the file cannot be created or opened, it falls back to an in-memory buffer. TempFileName is
 * set only when the file is used, so Dispose deletes the file only in that case. ToArray and
 * ToMemoryStream rewind and copy the whole content.
 */
using System.IO;

namespace Bradefen.Core.IO
{
    public class TempFileStream : Stream
    {
        /// <summary>
        /// Holds a FileStream on the temp file or the MemoryStream fallback; it is set to null once
        /// disposed.
        /// </summary>
        private Stream _tempFileStream;

        public override bool CanRead => _tempFileStream.CanRead;

        public override bool CanSeek => _tempFileStream.CanSeek;

        public override bool CanWrite => _tempFileStream.CanWrite;

        public override long Length => _tempFileStream.Length;

        public override long Position
        {
            get => _tempFileStream.Position;
            set => _tempFileStream.Position = value;
        }

        /// <summary>
        /// Stays null under the MemoryStream fallback, and Dispose relies on that to skip deletion.
        /// </summary>
        public string TempFileName { get; }

        public TempFileStream()
        {
            try
            {
                string buildTempFilePath = Path.GetTempFileName();
                _tempFileStream = File.Open(buildTempFilePath, FileMode.Open, FileAccess.ReadWrite);
                // Assigned only after File.Open succeeds, so if the open throws, the name stays
                // null.
                TempFileName = buildTempFilePath;
            }
            catch
            {
                // Any exception from creating or opening the file lands here, so the constructor
                // does not throw for those failures.
                _tempFileStream = new MemoryStream();
            }
        }

        public override void Flush()
        {
            _tempFileStream.Flush();
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return _tempFileStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            _tempFileStream.SetLength(value);
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return _tempFileStream.Read(buffer, offset, count);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _tempFileStream.Write(buffer, offset, count);
        }

        public byte[] ToArray()
        {
            // Moves Position to 0 for the copy, so afterwards Position is wherever the read ended,
            // not where the caller left it.
            _tempFileStream.Position = 0;
            byte[] buffer = new byte[_tempFileStream.Length];
            _tempFileStream.Read(buffer, 0, (int)_tempFileStream.Length);
            return buffer;
        }

        public MemoryStream ToMemoryStream()
        {
            return new MemoryStream(ToArray());
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // A call with disposing false stops here; only explicit disposal closes the inner
            // stream and deletes the file.
            if (!disposing)
            {
                return;
            }

            _tempFileStream?.Dispose();
            _tempFileStream = null;

            // The inner stream is disposed first so the file is no longer held open when it is
            // deleted; errors from the delete are ignored.
            try
            {
                if (!string.IsNullOrWhiteSpace(TempFileName))
                {
                    File.Delete(TempFileName);
                }
            }
            catch
            {
            }
        }
    }
}
