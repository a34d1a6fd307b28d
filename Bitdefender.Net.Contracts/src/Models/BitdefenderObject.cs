using Newtonsoft.Json;

namespace Bitdefender.Net.Contracts.Models;

/// <summary>
/// Id and name shared by the API's records.
/// </summary>
public class BitdefenderObject
{
    [JsonProperty("id")]
    public string? Id { get; set; }

    [JsonProperty("name")]
    public string? Name { get; set; }
}
