/*
 * Describes one NVT selector under an nvt_selector XML root: its name, whether it includes or
 * excludes, a numeric type, and the family name or NVT OID that the type points at.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[XmlRoot("nvt_selector"), Serializable]
public class NVTSelector
{
    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlElement("name")]
    [Description("Name of the selector")]
    public string Name { get; set; }

    [JsonProperty("include")]
    [JsonPropertyName("include")]
    [XmlElement("include")]
    [Description("Whether the selector is an include selector")]
    public bool Include { get; set; }

    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    [Description("Selector type: 0 = all, 1 = family, 2 = NVT")]
    public int Type { get; set; }

    [JsonProperty("family_or_nvt")]
    [JsonPropertyName("family_or_nvt")]
    [XmlElement("family_or_nvt")]
    [Description("Name of the family or OID of the NVT")]
    public string FamilyOrNVT { get; set; }
}
