/*
 * Newtonsoft.Json converter for bool and bool? that stores them as JSON integers. On read it
 * accepts integers, where non-zero means true, real booleans, or strings that parse as an int. On
 * write it emits 1 or 0.
 */
using System;
using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.JsonHelpers;

public class BooleanIntConverter : JsonConverter
{
    public override bool CanConvert(Type objectType)
    {
        return objectType == typeof(bool) || objectType == typeof(bool?);
    }

    public override object ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
        {
            // JSON null is accepted only for a bool? target; a plain bool target throws.
            if (objectType == typeof(bool?))
            {
                return null;
            }
            throw new JsonSerializationException($"Cannot convert null value to {objectType}.");
        }

        if (reader.TokenType == JsonToken.Integer)
        {
            // Any non-zero integer reads as true, so 2 gives true and 0 gives false. A value
            // outside the int range makes Convert.ToInt32 throw.
            var intValue = Convert.ToInt32(reader.Value);
            return intValue != 0;
        }

        if (reader.TokenType == JsonToken.Boolean)
        {
            return reader.Value;
        }
        
        // Some servers will give the integers as strings in JSON
        if (reader.TokenType == JsonToken.String && int.TryParse(reader.Value.ToString(), out var value))
        {
            return value != 0;
        }

        // Reached for any other token, and for strings that do not parse as int, such as "yes".
        throw new JsonSerializationException($"Unexpected token type: {reader.TokenType}. Expected Integer or Boolean.");
    }

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        if (value == null)
        {
            writer.WriteNull();
        }
        else
        {
            // Writes the number 1 or 0 rather than true or false, so values read from integers go
            // back out as integers.
            writer.WriteValue(Convert.ToBoolean(value) ? 1 : 0);
        }
    }
}
