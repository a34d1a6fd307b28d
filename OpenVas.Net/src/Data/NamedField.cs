/*
 * Declares three serializable shapes: a bare name element, and an NVT reference that adds a type
 * attribute to the inherited id attribute. The third is a refs list that gathers those references
 * with an optional warning attribute.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[XmlRoot]
[DataContract]
public class NamedField
{
    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlElement("name")]
    public string Name { get; set; }
}

[XmlRoot("ref")]
public class NVTReference : OVBaseIdentifiable
{
    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlAttribute("type")]
    [Description("Type of the reference, for example 'cve', 'dfn-cert', 'cert-bund'.")]
    public string Type { get; set; }
}

[XmlRoot("refs")]
public class RefList
{
    /// <summary>
    /// XmlElement on a list writes each reference as a sibling ref element directly inside refs,
    /// with no extra wrapper. The list stays null until it is set.
    /// </summary>
    [JsonProperty("ref")]
    [JsonPropertyName("ref")]
    [XmlElement("ref")]
    public List<NVTReference> References { get; set; }

    [JsonProperty("warning")]
    [JsonPropertyName("warning")]
    [XmlAttribute("warning")]
    [Description("A warning message, e.g. when the CERT database is not available.")]
    public string Warning { get; set; }
}
