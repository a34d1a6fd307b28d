using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data.Responses;

/// <summary>
/// Reply to a help request. The root name must match the reply element or XML deserialization
/// fails.
/// </summary>
[XmlRoot("help_response")]
[DataContract]
public class OVASHelpResponse: OVBaseResponse
{
    /// <summary>
    /// Filled only when the reply carries a schema element, which depends on the requested format.
    /// </summary>
    [XmlElement("schema")]
    [JsonPropertyName("schema")]
    [JsonProperty("schema")]
    public Schema Schema { get; set; }

    /// <summary>
    /// The raw output text of help command (without Schema if formattted as XML).
    /// This will vary depending on the HelpFormat you supplied in the request.
    /// </summary>
    [XmlText]
    public string HelpText { get; set; } = string.Empty;
}
