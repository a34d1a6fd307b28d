/*
 * Serializes and deserializes JSON with System.Text.Json and adds a converter factory for abstract
 * classes and interfaces that have an implementation in the KnownTypes list. For those declared
 * types, a value is written as a wrapper object that holds the runtime type's simple name and then
 * its content. On reading, that name is looked up among the known types. All other types use the
 * default System.Text.Json behaviour. One options instance is built per serializer and reused on
 * every call.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;

namespace TaldaLia.Bradefen.WebServices.Connections.Serializer
{
	/// <summary>
	/// This JSON Serializer implements polymorphic serialization/deserialization without any known types declarations for both sides
	/// </summary>
	public class BradefenJsonSerializer : ISerializer
	{
		private readonly JsonSerializerOptions _options;

		public BradefenJsonSerializer()
		{
			_options = new JsonSerializerOptions();
			_options.Converters.Add(new GenericConverterFactory());
		}

		public Task<object> Deserialize(Type type, Stream stream, CancellationToken token)
		{
			return JsonSerializer.DeserializeAsync(stream, type, _options, token).AsTask();
		}

		public Task Serialize(Type type, object instance, Stream stream, CancellationToken token)
		{
			return JsonSerializer.SerializeAsync(stream, instance, type, _options, token);
		}

		private class GenericConverterFactory : JsonConverterFactory
		{
			/// <summary>
			/// Returns true only for abstract types, interfaces included, that do not implement
			/// IEnumerable and that at least one known type can be assigned to. An abstract base
			/// class of a known type is one example. Collection types therefore get the default
			/// converter, and their element types are checked separately.
			/// </summary>
			public override bool CanConvert(Type typeToConvert)
			{
				// Only intercept converting interface/abstract class for types
				if (!typeToConvert.IsAbstract)
					return false;

				if (typeToConvert.GetInterfaces().Contains(typeof(System.Collections.IEnumerable)))
					return false;

				return KnownTypes.GetKnownTypes(null).Any(f => typeToConvert.IsAssignableFrom(f));
			}

			public override JsonConverter CreateConverter(Type typeToConvert, JsonSerializerOptions options)
			{
				// Builds a GenericConverter closed over the declared type, so T is the abstract
				// type and Read casts the concrete result to it.
				Type converterType = typeof(GenericConverter<>).MakeGenericType(new Type[] { typeToConvert });

				return (JsonConverter)Activator.CreateInstance(converterType);
			}
		}

		private class GenericConverter<T> : JsonConverter<T>
		{
			private const string TypeDescriminatorName = "TypeDescriminator";
			private const string TypeValueName = "TypeValue";

			/// <summary>
			/// The wrapper must have the discriminator as its first property. The second property's
			/// name is not compared: the reader moves onto it, and JsonSerializer.Deserialize
			/// advances from a property name to its value.
			/// </summary>
			public override T Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
			{
				try
				{
					//we are expecting a start object token with two properties: {"TypeDescriminator": "NameOfType","TypeValue": CONTENT}

					if (reader.TokenType != JsonTokenType.StartObject)
						throw new JsonException("No start object token found");

					if (!(reader.Read() && reader.TokenType == JsonTokenType.PropertyName && reader.GetString() == TypeDescriminatorName))
						throw new JsonException("Property TypeDescriminator not found");

					if (!(reader.Read() && reader.TokenType == JsonTokenType.String))
						throw new JsonException("No value for property TypeDescriminator");

					string typeName = reader.GetString();

					if (string.IsNullOrWhiteSpace(typeName))
						throw new JsonException("No value for property TypeDescriminator");

					// Matches on the simple type name only, so when several known types share a
					// name, the first one in the list wins.
					Type toDeserialize = KnownTypes.GetKnownTypes(null).FirstOrDefault(f => f.Name == typeName);

					if (toDeserialize == null)
						throw new JsonException("Type " + typeName + " is not part of knowntypes and cannot be deserialized.");

					if (!reader.Read())
						throw new JsonException("No typevalue found");

					object item = JsonSerializer.Deserialize(ref reader, toDeserialize, options);

					// After deserializing, the reader sits on the last token of the content, and
					// this Read moves it onto the wrapper's closing brace, where a converter must
					// leave it.
					if (!reader.Read())
						throw new JsonException("No obejct end found");

					return (T)item;
				}
				catch (Exception e)
				{
					// Every failure is rewrapped with the declared type's name, including the
					// JsonExceptions thrown above, so the specific message is only in
					// InnerException.
					throw new JsonException("Error while deserializing type " + typeToConvert.Name + ". See InnerException for error.", e);
				}
			}

			/// <summary>
			/// Uses the runtime type for both the discriminator and the content. Properties of the
			/// concrete class are therefore written, and CanConvert rejects that non-abstract type,
			/// so the inner Serialize call does not come back into this converter.
			/// </summary>
			public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
			{
				try
				{
					writer.WriteStartObject();
					writer.WriteString(TypeDescriminatorName, value.GetType().Name);
					writer.WritePropertyName(TypeValueName);
					JsonSerializer.Serialize(writer, value, value.GetType(), options);
					writer.WriteEndObject();
				}
				catch (Exception e)
				{
					throw new JsonException("Error while serializing type " + value.GetType().Name + ". See InnerException for error.", e);
				}
			}
		}
	}
}
