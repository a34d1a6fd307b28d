/*
 * Wraps another serializer, gzip-compressing what it writes and decompressing what it reads, by
 * handing it a wrapping stream instead of the caller's stream.
 */
using System;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Threading;
using System.IO;

namespace TaldaLia.Bradefen.WebServices.Connections.Serializer
{
	public class GzipCompressionSerializer : ISerializer
	{
		private readonly ISerializer _innerSerializer;

		public GzipCompressionSerializer(ISerializer innerSerializer)
		{
			_innerSerializer = innerSerializer;
		}

		public async Task<object> Deserialize(Type type, Stream stream, CancellationToken token)
		{
			// Without leaveOpen, disposing gzipStream also disposes the caller's stream once the
			// inner read finishes; BufferedStream batches small reads over the decompressor.
			using (GZipStream gzipStream = new GZipStream(stream, CompressionMode.Decompress))
			using (BufferedStream bufferedStream = new BufferedStream(gzipStream))
			{
				return await _innerSerializer.Deserialize(type, bufferedStream, token).ConfigureAwait(false);
			}
		}

		public async Task Serialize(Type type, object instance, Stream stream, CancellationToken token)
		{
			// leaveOpen true keeps the caller's stream open; the gzip footer is written only when
			// this using block disposes gzipStream.
			using (GZipStream gzipStream = new GZipStream(stream, CompressionMode.Compress, true))
			{
				await _innerSerializer.Serialize(type, instance, gzipStream, token).ConfigureAwait(false);
			}
		}
	}
}
