/*
 * A create command's reply, carrying the new object's id from the id attribute.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data;
using System.Xml.Serialization;

namespace OpenVas.Net.API;

public class OVCreateResponse:OVBaseResponse
{
    [XmlAttribute("id")]
    [JsonPropertyName("id")]
    [JsonProperty("id")]
    public string Id { get; set; }
}
