using System;
using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.Models.Network;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Bitdefender.Net.Contracts.JsonHelpers;

/// <summary>
/// Custom converter for NetworkInventoryItem to properly deserialize the Details property
/// based on the Type discriminator.
/// </summary>
public class NetworkInventoryItemConverter : JsonConverter<NetworkInventoryItem>
{
    /// <inheritdoc />
    public override bool CanWrite => false;

    /// <inheritdoc />
    public override void WriteJson(JsonWriter writer, NetworkInventoryItem? value, JsonSerializer serializer)
    {
        // This converter is only used for reading
    }

    /// <inheritdoc />
    public override NetworkInventoryItem? ReadJson(JsonReader reader, Type objectType, NetworkInventoryItem? existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        // Reading the whole token first lets the type field be checked before the details are
        // parsed, whatever their order in the JSON.
        var jObject = JToken.ReadFrom(reader) as JObject;
        if (jObject == null)
        {
            // A non-object token such as null yields a null item instead of an exception.
            return null;
        }

        var item = new NetworkInventoryItem
        {
            Id = jObject["id"]?.ToObject<string>(),
            Name = jObject["name"]?.ToObject<string>(),
            ParentId = jObject["parentId"]?.ToObject<string>(),
            CompanyId = jObject["companyId"]?.ToObject<string>(),
            Type = jObject["type"]?.ToObject<NetworkInventoryItemType>() ?? NetworkInventoryItemType.Undefined
        };

        // Check if details property exists and is not null JSON
        if (jObject["details"] != null && !JToken.DeepEquals(jObject["details"], JValue.CreateNull()))
        {
            // Use the type discriminator to determine which type to deserialize
            if (item.Type == NetworkInventoryItemType.Company)
            {
                var companyDetails = jObject["details"]!.ToObject<NetworkItemCompanyDetails>(serializer);
                // Passing the serializer keeps the caller's settings and converters for the nested
                // details.
                item.Details = OneOf.OneOf<NetworkItemCompanyDetails, NetworkItemEndpointDetails>.FromT0(companyDetails!);
            }
            else
            {
                var endpointDetails = jObject["details"]!.ToObject<NetworkItemEndpointDetails>(serializer);
                item.Details = OneOf.OneOf<NetworkItemCompanyDetails, NetworkItemEndpointDetails>.FromT1(endpointDetails!);
            }
        }

        return item;
    }
}
