using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bitdefender.Net.Contracts.JsonHelpers;

/// <summary>
/// Simple JSON converter for OneOf&lt;T1, T2&gt; that attempts to deserialize JSON into T1 first (using Newtonsoft DTO attributes),
/// and falls back to T2 on failure.
/// </summary>
public class OneOf2Converter<T1, T2> : JsonConverter<OneOf.OneOf<T1, T2>>
{
    /// <summary>
    /// CanRead is true, so the serializer calls ReadJson for reading; both reading and writing go
    /// through this converter.
    /// </summary>
    public override bool CanRead => true;
    
    public override void WriteJson(JsonWriter writer, OneOf.OneOf<T1, T2> value, JsonSerializer serializer)
    {
        // Writes only the held value, with no wrapper, so the JSON carries no marker of which
        // alternative it was.
        if (value.IsT0)
        {
            serializer.Serialize(writer, value.AsT0);
        }
        else
        {
            serializer.Serialize(writer, value.AsT1);
        }
    }

    public override OneOf.OneOf<T1, T2> ReadJson(JsonReader reader, Type objectType, OneOf.OneOf<T1, T2> existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
        {
            // Null maps to the default OneOf, which holds neither a set T1 nor a set T2.
            return default;
        }

        // Buffering the token lets it be parsed a second time as T2 when T1 fails.
        var t = JToken.ReadFrom(reader);

        try
        {
            // Only JsonSerializationException triggers the fallback; a JSON that also fits T1 is
            // always taken as T1 even if it was meant as T2.
            return (OneOf.OneOf<T1, T2>)t.ToObject<T1>(serializer)!;
        }
        catch (JsonSerializationException)
        {
            try
            {
                return (OneOf.OneOf<T1, T2>)t.ToObject<T2>(serializer)!;
            }
            catch (JsonSerializationException)
            {
                throw new JsonSerializationException($"Could not deserialize to either {typeof(T1).Name} or {typeof(T2).Name}");
            }
        }
    }
}
