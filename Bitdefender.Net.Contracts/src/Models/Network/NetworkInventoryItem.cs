using Bitdefender.Net.Contracts.Enums;
using Bitdefender.Net.Contracts.JsonHelpers;
using Newtonsoft.Json;
using OneOf;

namespace Bitdefender.Net.Contracts.Models.Network;

/// <summary>
/// One item of the network inventory. It is read through NetworkInventoryItemConverter, which picks
/// the kind of Details by Type.
/// </summary>
[JsonConverter(typeof(NetworkInventoryItemConverter))]
public class NetworkInventoryItem : BitdefenderObject
{
    [JsonProperty("parentId")]
    public string? ParentId { get; set; }

    [JsonProperty("companyId")]
    public string? CompanyId { get; set; }

    [JsonProperty("type")]
    public NetworkInventoryItemType Type { get; set; }

    [JsonProperty("details", NullValueHandling = NullValueHandling.Ignore)]
    [JsonConverter(typeof(OneOf2Converter<NetworkItemCompanyDetails, NetworkItemEndpointDetails>))]
    public OneOf<NetworkItemCompanyDetails, NetworkItemEndpointDetails>? Details { get; set; }
}
