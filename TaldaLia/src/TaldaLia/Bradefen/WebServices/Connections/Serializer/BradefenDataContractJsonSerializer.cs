/*
 * Serializes and deserializes objects as JSON through DataContractJsonSerializer, keeping one
 * serializer per type in a thread-safe cache that every call on the instance shares. Each cached
 * serializer is built with the settings from KnownTypes, so the types it can resolve come from
 * there. Deserialize and Serialize run synchronously and return tasks that are already complete.
 * SerializeFormatted writes the same data through an indenting JSON writer.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Bradefen.Data.WebServices.Sales.Customers;
using Bradefen.Data.WebServices.TaskManager.Recurrence;

namespace TaldaLia.Bradefen.WebServices.Connections.Serializer
{
	public class BradefenDataContractJsonSerializer : ISerializer
	{
		#region Private Fields

		private readonly ConcurrentDictionary<Type, DataContractJsonSerializer> _serializerCache = new ConcurrentDictionary<Type, DataContractJsonSerializer>();

		#endregion Private Fields

		#region Private Methods

		private DataContractJsonSerializer GetSerializer(Type type)
		{
			return _serializerCache.GetOrAdd(type, new DataContractJsonSerializer(type, KnownTypes.GetSettings()));
		}

		#endregion Private Methods

		#region Public Methods

		public Task<object> Deserialize(Type type, Stream stream, CancellationToken token)
		{
			return Task.FromResult(GetSerializer(type).ReadObject(stream));
		}

		public Task Serialize(Type type, object instance, Stream stream, CancellationToken token)
		{
			GetSerializer(type).WriteObject(stream, instance);
			return Task.CompletedTask;
		}

		public void SerializeFormatted(Type type, object instance, Stream stream)
		{
			DataContractJsonSerializer serializer = _serializerCache.GetOrAdd(type, t =>
			{
				return new DataContractJsonSerializer(t, KnownTypes.GetSettings());
			});

			// The writer is disposed at the end of the using block, which flushes its output to
			// the stream. The false argument keeps the writer from owning the stream, so the
			// stream stays open for the caller.
			using (XmlDictionaryWriter writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.UTF8, false, indent: true))
			{
				serializer.WriteObject(writer, instance);
			}
		}

		#endregion Public Methods
	}
}
