/*
 * Holds a list of strings that XML writes as one data element with a name child per item.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class NamedDataList
{
    [XmlArray("data")]
    [XmlArrayItem("name")]
    [JsonProperty("data")]
    [JsonPropertyName("data")]
    public List<string> Data { get; set; } = new List<string>();
}
