/*
 * Maps one vulnerability test record to a model that XmlSerializer, System.Text.Json and
 * Newtonsoft.Json all read and write under the same wire names, so the three name attributes on
 * each property must change together. The oid arrives as an attribute of the root element, and
 * every other value comes from a child element. Nested types (QoD, NVTReference, NVTSolution,
 * OVPreference) hold the structured parts. OVPreference can itself hold an OVNVT, so an NVT and
 * its preferences nest inside each other.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[XmlRoot("nvt")]
[OVData("nvt", "nvts")]
public class OVNVT : OVBaseNamed
{
    /// <summary>
    /// Read from an attribute on the nvt element rather than from a child element, so in XML it
    /// appears as oid="...".
    /// </summary>
    [XmlAttribute("oid")]
    [JsonPropertyName("oid")]
    [JsonProperty("oid")]
    public string Oid { get; set; }
    
    /// <summary>
    /// A non-nullable DateTime, so when the element is absent the value stays at DateTime.MinValue
    /// rather than null; ModificationTime behaves the same way.
    /// </summary>
    [XmlElement("creation_time")] 
    [JsonPropertyName("creation_time")]
    [JsonProperty("creation_time")]
    [Description("Date and time the vulnerability test was created.")]
    public DateTime CreationTime { get; set; }
    
    [XmlElement("modification_time")]
    [JsonPropertyName("modification_time")]
    [JsonProperty("modification_time")]
    [Description("Date and time the vulnerability test was last modified.")]
    public DateTime ModificationTime { get; set; }
    
    [XmlElement("category")] 
    [JsonPropertyName("category")]
    [JsonProperty("category")]
    [Description("Category of the vulnerability test.")]
    public string Category { get; set; }
    
    [XmlElement("family")] 
    [JsonPropertyName("family")]
    [JsonProperty("family")]
    [Description("Family of the vulnerability test.")]
    public string Family { get; set; }
    
    /// <summary>
    /// Non-nullable, so a missing element leaves 0, which can't be told apart from a real score of
    /// 0.
    /// </summary>
    [XmlElement("cvss_base")] 
    [JsonPropertyName("cvss_base")]
    [JsonProperty("cvss_base")]
    [Description("CVSS base score of the vulnerability test.")]
    public double CvssBase { get; set; }
    
    [XmlElement("severities")] 
    [JsonPropertyName("severities")]
    [JsonProperty("severities")]
    [Description("Severity information of the vulnerability test.")]
    public string Severities { get; set; }
    
    [XmlElement("qod")]
    [JsonPropertyName("qod")]
    [JsonProperty("qod")]
    [Description("Quality of Detection.")]
    public QoD Qod { get; set; }
    
    /// <summary>
    /// XmlElement on a list rather than XmlArray, so XmlSerializer expects each reference as its
    /// own repeated refs element with no wrapper, one list item per element.
    /// </summary>
    [XmlElement("refs")]
    [JsonPropertyName("refs")]
    [JsonProperty("refs")]
    [Description("List of references of the vulnerability test.")]
    public List<NVTReference> Refs { get; set; }
    
    /// <summary>
    /// Kept as the raw string; nothing in this class splits it on the pipes.
    /// </summary>
    [XmlElement("tags")]
    [JsonPropertyName("tags")]
    [JsonProperty("tags")]
    [Description("Additional information about vulnerability test in pipe-separated syntax.")]
    public string Tags { get; set; }
    
    [XmlElement("preference_count")]
    [JsonPropertyName("preference_count")]
    [JsonProperty("preference_count")]
    [Description("The number of preferences.")]
    public int PreferenceCount { get; set; }
    
    [XmlElement("timeout")] 
    [JsonPropertyName("timeout")]
    [JsonProperty("timeout")]
    [Description("The timeout of the vulnerability test.")]
    public TimeSpan Timeout { get; set; }
    
    [XmlElement("default_timeout")] 
    [JsonPropertyName("default_timeout")]
    [JsonProperty("default_timeout")]
    [Description("The default timeout of the vulnerability test.")]
    public TimeSpan DefaultTimeout { get; set; }
    
    [XmlElement("solution")]
    [JsonPropertyName("solution")]
    [JsonProperty("solution")]
    [Description("The solution information for the vulnerability test.")]
    public NVTSolution Solution { get; set; }
    
    [XmlElement("preferences")]
    [JsonPropertyName("preferences")]
    [JsonProperty("preferences")]
    [Description("The list of preferences.")]
    public List<OVPreference> Preferences { get; set; }
}
