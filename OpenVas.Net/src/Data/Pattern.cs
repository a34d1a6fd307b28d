/*
 * Models a filter pattern: a text, a type string, a list of attributes, and several string lists.
 * Each attribute describes a name, a type, a required flag and its filter keywords.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

public class Pattern
{
    [JsonProperty("text")]
    [JsonPropertyName("text")]
    [XmlElement("text")]
    public string Text { get; set; }

    [JsonProperty("t")]
    [JsonPropertyName("t")]
    [XmlElement("t")]
    public string Type { get; set; }

    [JsonProperty("attrib")]
    [JsonPropertyName("attrib")]
    [XmlElement("attrib")]
    public List<PatternAttribute> PatternAttribs { get; set; } = new List<PatternAttribute>();

    [JsonProperty("c")]
    [JsonPropertyName("c")]
    [XmlElement("c")]
    public List<string> C { get; set; } = new List<string>();

    [JsonProperty("e")]
    [JsonPropertyName("e")]
    [XmlElement("e")]
    public List<string> E { get; set; } = new List<string>();

    [JsonProperty("r")]
    [JsonPropertyName("r")]
    [XmlElement("r")]
    public List<string> R { get; set; } = new List<string>();

    [JsonProperty("o")]
    [JsonPropertyName("o")]
    [XmlElement("o")]
    public List<string> O { get; set; } = new List<string>();

    [JsonProperty("g")]
    [JsonPropertyName("g")]
    [XmlElement("g")]
    public List<string> G { get; set; } = new List<string>();

    [JsonProperty("any")]
    [JsonPropertyName("any")]
    [XmlElement("any")]
    public List<string> Any { get; set; } = new List<string>();
}

public class PatternAttribute
{
    [JsonProperty("name")]
    [JsonPropertyName("name")]
    [XmlElement("name")]
    public string Name { get; set; }

    [JsonProperty("type")]
    [JsonPropertyName("type")]
    [XmlElement("type")]
    public string Type { get; set; }

    [JsonProperty("required")]
    [JsonPropertyName("required")]
    [XmlElement("required")]
    public bool Required { get; set; }

    [JsonProperty("filter_keywords")]
    [JsonPropertyName("filter_keywords")]
    [XmlElement("filter_keywords")]
    public List<string> Keywords { get; set; } = new List<string>();
}
