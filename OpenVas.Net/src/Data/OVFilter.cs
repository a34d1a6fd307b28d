/*
 * Models a filter entity: its term string plus a list of keywords, each a column, relation and
 * value triple, all kept as raw strings.
 */
using System.Xml.Serialization;

using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;
public class OVFilter
    : OVEntity {
    [XmlElement("term")]
    [JsonPropertyName("term")]
    [JsonProperty("term")]
    public string
            Term {
        get;
        set;
    } = null!;

    /// <summary>
    /// XmlElement on a list writes each keyword as a repeated keywords element directly under the
    /// filter, not inside a wrapper.
    /// </summary>
    [XmlElement("keywords")]
    [JsonPropertyName("keywords")]
    [JsonProperty("keywords")]
    public List<FilterKeyword>
            Keywords {
        get;
        set;
    } = null!;
}

public class FilterKeyword {
    [XmlElement("column")]
    [JsonPropertyName("column")]
    [JsonProperty("column")]
    public string
            Column {
        get;
        set;
    } = null!;

    [XmlElement("relation")]
    [JsonPropertyName("relation")]
    [JsonProperty("relation")]
    public string
            Relation {
        get;
        set;
    } = null!;

    [XmlElement("value")]
    [JsonPropertyName("value")]
    [JsonProperty("value")]
    public string
            Value {
        get;
        set;
    } = null!;
}
