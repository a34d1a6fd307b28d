using System.Net;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using OpenVas.Net.API;

namespace OpenVas.Net.Data;

public abstract class OVBaseRequest
{
    protected OVBaseRequest()
    {
        
    }
}

public class OVBaseResponse
{
    // Status and Status_Text are in every response
    // Explicitly include property names for all their transferrable representations
    [XmlAttribute("status")]
    [JsonPropertyName("status")]
    [JsonProperty("status")]
    public int Status { get; set; }
    /// <summary>
    /// Casts without checking; a Status outside the enum gives an undefined HttpStatusCode value
    /// instead of throwing.
    /// </summary>
    public HttpStatusCode HTTPStatus => (HttpStatusCode)Status;
    [XmlAttribute("status_text")]
    [JsonPropertyName("status_text")]
    [JsonProperty("status_text")]
    public string StatusText { get; set; } = string.Empty;
}
