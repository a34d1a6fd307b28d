/*
 * Models an alert entity. Its condition, event and method each hold a list of named data entries,
 * and the entries of the method can also carry a credential and certificate information.
 * NamedCondition is generic over the entry type and constrained to NamedData, so one wrapper
 * serves both the plain entries and the method entries.
 */
using System.Xml.Serialization;

using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data.Enums;
using OpenVas.Net.Data;
using OpenVas.Net.Data.Elements;

namespace OpenVas.Net.Data;

[XmlRoot]
[DataContract]
public class OVAlert
    : OVEntity {
    [XmlElement("condition")]
    [JsonPropertyName("condition")]
    [JsonProperty("condition")]
    public NamedCondition<NamedData>
            Condition {
        get;
        set;
    } = null!;

    [XmlElement("event")]
    [JsonPropertyName("event")]
    [JsonProperty("event")]
    public NamedCondition<NamedData>
            Event {
        get;
        set;
    } = null!;

    [XmlElement("method")]
    [JsonPropertyName("method")]
    [JsonProperty("method")]
    public NamedCondition<NamedMethodData>
            Method {
        get;
        set;
    } = null!;

    [XmlElement("filter")]
    [JsonPropertyName("filter")]
    [JsonProperty("filter")]
    public OVFilter
            Filter {
        get;
        set;
    } = null!;

    [XmlArray("tasks")]
    [JsonPropertyName("tasks")]
    [JsonProperty("tasks")]
    [XmlArrayItem("task")]
    public List<OVTask>
            Tasks {
        get;
        set;
    } = null!;
}

/// <summary>
/// The condition XmlRoot name applies only when this type is serialized on its own; as a property,
/// OVAlert's XmlElement name takes precedence, so event and method keep their own element names.
/// </summary>
[DataContract]
[XmlRoot("condition")]
public class NamedCondition<T>
        where T : NamedData {

    /// <summary>
    /// XmlElement on a list writes each entry as a repeated data child with no wrapper element.
    /// </summary>
    [XmlElement("data")]
    [JsonPropertyName("data")]
    [JsonProperty("data")]
    public List<T>
            Data {
        get;
        set;
    } = null!;
}

[DataContract]
[XmlRoot("data")]
public class NamedData {

    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string
            Name {
        get;
        set;
    } = null!;
}

public class NamedMethodData
        : NamedData {
    [XmlElement("credential")]
    [JsonPropertyName("credential")]
    [JsonProperty("credential")]
    public OVCredential
            Credential {
        get;
        set;
    } = null!;

    [XmlElement("certificate_info")]
    [JsonPropertyName("certificate_info")]
    [JsonProperty("certificate_info")]
    public CertificateInfo
            CertificateInfo {
        get;
        set;
    } = null!;
}
