using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class IFilterComponent
{
    [JsonProperty("filter")]
    [JsonPropertyName("filter")]
    [XmlAttribute("filter")]
    public string Filter { get; set; }
}
