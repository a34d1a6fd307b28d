/*
 * Models a scan config entity, tagged with OVData under the names config and configs. On top of
 * the OVEntity fields it carries family and NVT counts, the config type and usage type, and the
 * scanner it belongs to. It also lists the tasks, families, preferences and NVT selectors attached
 * to the config.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.API.Data;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data;

[DataContract]
[OVData( "config", "configs" )]
public class OVConfig
        : OVEntity {
    [XmlElement("family_count")]
    [JsonPropertyName("family_count")]
    [JsonProperty("family_count")]
    public Count
                FamilyCount {
        get;
        set;
    } = null!;

    [XmlElement("nvt_count")]
    [JsonPropertyName("nvt_count")]
    [JsonProperty("nvt_count")]
    public Count
                NVTCount {
        get;
        set;
    } = null!;

    /// <summary>
    /// ConfigType and UsageType are non-nullable enums, so a missing element leaves the enum's
    /// default value rather than signalling that the element was absent.
    /// </summary>
    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public ConfigTypeEnum
                ConfigType {
        get;
        set;
    }

    [XmlElement("usage_type")]
    [JsonPropertyName("usage_type")]
    [JsonProperty("usage_type")]
    public ScanUsageType
            UsageType {
        get;
        set;
    }

    /// <summary>
    /// The maximum and known NVT counts are plain integers that start at zero, so a reported zero
    /// cannot be told apart from a missing element.
    /// </summary>
    [XmlElement("max_nvt_count")]
    [JsonPropertyName("max_nvt_count")]
    [JsonProperty("max_nvt_count")]
    public int
            MaxNVTCount {
        get;
        set;
    } = default;

    [XmlElement("known_nvt_count")]
    [JsonPropertyName("known_nvt_count")]
    [JsonProperty("known_nvt_count")]
    public int
            KnownNVTCount {
        get;
        set;
    } = default;

    [XmlElement("scanner")]
    [JsonPropertyName("scanner")]
    [JsonProperty("scanner")]
    public OVScanner
                Scanner {
        get;
        set;
    } = null!;

    /// <summary>
    /// The four list properties use XmlArray with XmlArrayItem, so in XML each list is a plural
    /// wrapper element holding singular children, for example tasks containing task elements.
    /// </summary>
    [XmlArray("tasks")]
    [JsonPropertyName("tasks")]
    [JsonProperty("tasks")]
    [XmlArrayItem("task")]
    public List<OVTask>
            Tasks {
        get;
        set;
    } = null!;

    [XmlArray("families")]
    [JsonPropertyName("families")]
    [JsonProperty("families")]
    [XmlArrayItem("family")]
    public List<FamilyData>
            Families {
        get;
        set;
    } = null!;

    [XmlArray("preferences")]
    [JsonPropertyName("preferences")]
    [JsonProperty("preferences")]
    [XmlArrayItem("preference")]
    public List<OVPreference>
            Preferences {
        get;
        set;
    } = null!;

    [XmlArray("nvt_selectors")]
    [JsonPropertyName("nvt_selectors")]
    [JsonProperty("nvt_selectors")]
    [XmlArrayItem("nvt_selector")]
    public List<NVTSelector>
            NVTSelectors {
        get;
        set;
    } = null!;

    /// <summary>
    /// XmlSerializer reads this bool element only from the texts true, false, 1 or 0.
    /// </summary>
    [XmlElement("predefined")]
    [JsonPropertyName("predefined")]
    [JsonProperty("predefined")]
    public bool IsPredefined {
        get;
        set;
    } = false;
}
