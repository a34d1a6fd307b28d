/*
 * Holds the filter applied to a report's results, as the report echoes it back. It covers the
 * filter id, its term and phrase, on/off flags for notes, overrides and result-hosts-only, a
 * minimum QoD, and the filter level and delta states.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data;

[DataContract]
public class ResultFilter
{
    [XmlAttribute("id")]
    [JsonPropertyName("id")]
    [JsonProperty("id")]
    public string Id { get; set; }

    [XmlElement("term")]
    [JsonPropertyName("term")]
    [JsonProperty("term")]
    public string Term { get; set; }
    
    [XmlElement("phrase")]
    [JsonPropertyName("phrase")]
    [JsonProperty("phrase")]
    public string Phrase { get; set; }
    
    /// <summary>
    /// The four flags are bools, so XmlSerializer reads each as xs:boolean text, either "0"/"1" or
    /// "false"/"true".
    /// </summary>
    [XmlElement("notes")]
    [JsonPropertyName("notes")]
    [JsonProperty("notes")]
    public bool Notes { get; set; }
    
    [XmlElement("overrides")]
    [JsonPropertyName("overrides")]
    [JsonProperty("overrides")]
    public bool Overrides { get; set; }
    
    [XmlElement("apply_overrides")]
    [JsonPropertyName("apply_overrides")]
    [JsonProperty("apply_overrides")]
    public bool ApplyOverrides { get; set; }
    
    [XmlElement("result_hosts_only")]
    [JsonPropertyName("result_hosts_only")]
    [JsonProperty("result_hosts_only")]
    public bool ResultHostsOnly { get; set; }
    
    /// <summary>
    /// A string type accepts the empty value used when no minimum applies, which a numeric type
    /// could not be parsed from.
    /// </summary>
    [XmlElement("min_qod")]
    [JsonPropertyName("min_qod")]
    [JsonProperty("min_qod")]
    [Description("Minimum QoD if in effect, else empty string.")]
    public string MinQod { get; set; }

    /// <summary>
    /// For XmlSerializer to read these two enum members, the element text must match a declared
    /// value of FilterLevel or DeltaStates.
    /// </summary>
    [XmlElement("filter")]
    [JsonPropertyName("filter")]
    [JsonProperty("filter")]
    public FilterLevel Filter { get; set; }

    [XmlElement("delta")]
    [JsonPropertyName("delta")]
    [JsonProperty("delta")]
    public DeltaStates Delta { get; set; }
}
