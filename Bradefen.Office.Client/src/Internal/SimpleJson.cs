/*
 * Converts between JSON text and plain values using System.Text.Json. Parsing yields nested
 * dictionaries, JsonArray lists, long or double numbers, strings and bools, and the current
 * strategy then turns these into a requested type. Writing handles those shapes itself and asks
 * the strategy to reduce any other value to one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace Bradefen.Office.Client.Internal;

/// <summary>
/// Reads and writes JSON for the office client's requests and responses (stands in for the part of
/// the embedded simple-json source that is missing from this part). Objects parse to a
/// dictionary, arrays to <see cref="JsonArray"/>, integral numbers to long, other numbers to double.
/// </summary>
internal static class SimpleJson
{
	/// <summary>
	/// This property is shared and settable, so replacing it changes typed reading and the writing
	/// of non-primitive values for every caller.
	/// </summary>
	public static IJsonSerializerStrategy CurrentJsonSerializerStrategy { get; set; } = new PocoJsonSerializerStrategy();

	public static string SerializeObject(object json)
	{
		using var stream = new MemoryStream();
		// UnsafeRelaxedJsonEscaping leaves characters such as umlauts and '<' unescaped. The
		// writer is disposed, and so flushed, before the stream is read.
		using (var writer = new Utf8JsonWriter(stream, new JsonWriterOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }))
		{
			WriteValue(writer, json);
		}
		return Encoding.UTF8.GetString(stream.ToArray());
	}

	public static object DeserializeObject(string json)
	{
		using var document = JsonDocument.Parse(json);
		return ToValue(document.RootElement);
	}

	public static T DeserializeObject<T>(string json)
	{
		return (T)CurrentJsonSerializerStrategy.DeserializeObject(DeserializeObject(json), typeof(T));
	}

	private static object ToValue(JsonElement element)
	{
		switch (element.ValueKind)
		{
			case JsonValueKind.Object:
				var fields = new Dictionary<string, object>();
				foreach (var property in element.EnumerateObject())
				{
					fields[property.Name] = ToValue(property.Value);
				}
				return fields;
			case JsonValueKind.Array:
				var array = new JsonArray(element.GetArrayLength());
				foreach (var item in element.EnumerateArray())
				{
					array.Add(ToValue(item));
				}
				return array;
			case JsonValueKind.String:
				return element.GetString();
			case JsonValueKind.Number:
				// Integral numbers within long range come back as long; 3.5, 2.0 or 1e30 fall
				// through to double.
				return element.TryGetInt64(out var number) ? (object)number : element.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
		}
	}

	private static void WriteValue(Utf8JsonWriter writer, object value)
	{
		switch (value)
		{
			case null:
				writer.WriteNullValue();
				return;
			case string text:
				writer.WriteStringValue(text);
				return;
			case char character:
				writer.WriteStringValue(character.ToString());
				return;
			case bool flag:
				writer.WriteBooleanValue(flag);
				return;
			case double or float:
				writer.WriteNumberValue(Convert.ToDouble(value));
				return;
			case decimal number:
				writer.WriteNumberValue(number);
				return;
			case ulong number:
				writer.WriteNumberValue(number);
				return;
			case sbyte or byte or short or ushort or int or uint or long:
				writer.WriteNumberValue(Convert.ToInt64(value));
				return;
			// Dictionaries are checked before IEnumerable because they are enumerable too and
			// would otherwise be written as arrays. Strings are caught even earlier for the same
			// reason.
			case IDictionary dictionary:
				writer.WriteStartObject();
				foreach (DictionaryEntry entry in dictionary)
				{
					writer.WritePropertyName(Convert.ToString(entry.Key));
					WriteValue(writer, entry.Value);
				}
				writer.WriteEndObject();
				return;
			case IEnumerable items:
				writer.WriteStartArray();
				foreach (var item in items)
				{
					WriteValue(writer, item);
				}
				writer.WriteEndArray();
				return;
		}
		// The strategy turns, for example, a Guid into its "D" string or an object into a
		// dictionary of its readable properties, and the recursive call then writes that value; a
		// false answer throws.
		if (!CurrentJsonSerializerStrategy.TrySerializeNonPrimitiveObject(value, out var output))
		{
			throw new NotSupportedException($"Cannot serialize a value of type {value.GetType().Name} to JSON.");
		}
		WriteValue(writer, output);
	}
}
