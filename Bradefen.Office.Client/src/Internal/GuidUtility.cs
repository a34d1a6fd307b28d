using System;
using System.Security.Cryptography;
using System.Text;

namespace Bradefen.Office.Client.Internal;

/// <summary>
/// Name-based Guids (RFC 4122, version 5, SHA-1): the same namespace and name always give the
/// same Guid.
/// </summary>
internal static class GuidUtility
{
	/// <summary>
	/// The RFC 4122 namespace for names that are URLs.
	/// </summary>
	public static readonly Guid UrlNamespace = new Guid("6ba7b811-9dad-11d1-80b4-00c04fd430c8");

	public static Guid Create(Guid namespaceId, string name)
	{
		Guard.NotNull(name, nameof(name));

		// The hash runs over the namespace and name in network byte order.
		var namespaceBytes = namespaceId.ToByteArray(true);
		var nameBytes = Encoding.UTF8.GetBytes(name);
		var data = new byte[namespaceBytes.Length + nameBytes.Length];
		namespaceBytes.CopyTo(data, 0);
		nameBytes.CopyTo(data, namespaceBytes.Length);

		var hash = SHA1.HashData(data);
		var bytes = new byte[16];
		Array.Copy(hash, bytes, 16);
		bytes[6] = (byte)((bytes[6] & 0x0F) | 0x50);
		bytes[8] = (byte)((bytes[8] & 0x3F) | 0x80);
		return new Guid(bytes, true);
	}
}
