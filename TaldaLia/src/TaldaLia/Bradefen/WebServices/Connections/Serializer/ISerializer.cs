using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLia.Bradefen.WebServices.Connections.Serializer
{
	/// <summary>
	/// A wire format of the REST bridge: reads a request body as the given type and writes a
	/// response of the given type into the body stream.
	/// </summary>
	public interface ISerializer
	{
		Task<object> Deserialize(Type type, Stream stream, CancellationToken token);

		Task Serialize(Type type, object instance, Stream stream, CancellationToken token);
	}
}
