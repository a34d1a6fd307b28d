using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bitdefender.Net.Contracts.JsonHelpers;

/// <summary>
/// Json converter for OneOf&lt;T1, T2&gt; that uses the discriminator property to determine which type to deserialize into.
/// </summary>
/// <remarks>
/// This won't work if T1 or T2 are NON object types, such as int, string as there will not be a discriminator property.
/// </remarks>
public class OneOf2Converter2<T1, T2> : JsonConverter<OneOf.OneOf<T1, T2>>
{
    private readonly string _discriminatorProperty;
    private readonly object _t1DiscriminatorValue;
    private readonly object _t2DiscriminatorValue;

    /// <summary>
    /// CanRead is true, so ReadJson is used by the serializer to select the type from the
    /// discriminator.
    /// </summary>
    public override bool CanRead => true;

    /// <summary>
    /// The two discriminator values must differ, or T2 can never be chosen because T1 is tested
    /// first.
    /// </summary>
    public OneOf2Converter2(string discriminatorProperty, object t1DiscriminatorValue, object t2DiscriminatorValue)
    {
        _discriminatorProperty = discriminatorProperty;
        _t1DiscriminatorValue = t1DiscriminatorValue;
        _t2DiscriminatorValue = t2DiscriminatorValue;
    }
    
    public override void WriteJson(JsonWriter writer, OneOf.OneOf<T1, T2> value, JsonSerializer serializer)
    {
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
            return default;
        }

        JObject? jObject = JToken.ReadFrom(reader) as JObject;
        if (jObject == null)
        {
            throw new JsonSerializationException("Expected object");
        }

        if (!jObject.TryGetValue(_discriminatorProperty, out var typeToken))
        {
            throw new JsonSerializationException($"Missing discriminator property '{_discriminatorProperty}'");
        }

        // Equals compares boxed values, so types must match: a JSON integer is read as long, so an
        // int passed to the constructor never equals it.
        object? typeValue = typeToken.ToObject<object>();
        if (Equals(typeValue, _t1DiscriminatorValue))
        {
            return (OneOf.OneOf<T1, T2>)jObject.ToObject<T1>(serializer)!;
        }
        
        if (Equals(typeValue, _t2DiscriminatorValue))
        {
            return (OneOf.OneOf<T1, T2>)jObject.ToObject<T2>(serializer)!;
        }
        
        throw new JsonSerializationException(
            $"Unknown discriminator value '{typeValue}'. " +
            $"Expected '{_t1DiscriminatorValue}' for type {typeof(T1).Name} or " +
            $"'{_t2DiscriminatorValue}' for type {typeof(T2).Name}");
    }
}
