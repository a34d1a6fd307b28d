/*
 * Holds two data shapes for XML and JSON. DeltaStates is a set of four flags saying which kinds of
 * result difference are included. NVTResult describes a single NVT by its identifier, name, type,
 * family, scores, CPE, tags and references. Neither type has behaviour of its own. Every property
 * carries matching XmlSerializer, System.Text.Json and Newtonsoft.Json names, so one object maps
 * the same way through all three.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data;

/// <summary>
/// Each flag starts as false, so a missing element, or an instance built in code, reports that
/// category as not included.
/// </summary>
[DataContract]
public class DeltaStates {
    /// <summary>
    /// Whether changed results are included.
    /// </summary>
    /// 
    [XmlElement("changed")]
    [JsonPropertyName("changed")]
    [JsonProperty("changed")]
    [Description("Whether changed results are included.")]
    public bool Changed {
        get;
        set;
    } = false;

    /// <summary>
    /// Whether results that have vanished are included.
    /// </summary>
    /// 
    [XmlElement("gone")]
    [JsonPropertyName("gone")]
    [JsonProperty("gone")]
    [Description("Whether results that have vanished are included.")]
    public bool Gone {
        get;
        set;
    } = false;

    /// <summary>
    /// Whether new results are included.
    /// </summary>
    /// 
    [XmlElement("new")]
    [JsonPropertyName("new")]
    [JsonProperty("new")]
    [Description("Whether new results are included.")]
    public bool New {
        get;
        set;
    } = false;

    /// <summary>
    /// Whether results that are equal are included.
    /// </summary>
    /// 
    [XmlElement("same")]
    [JsonPropertyName("same")]
    [JsonProperty("same")]
    [Description("Whether results that are equal are included.")]
    public bool Same {
        get;
        set;
    } = false;
}

[DataContract]
public class NVTResult {
    /// <summary>
    /// OID is read from an attribute of the enclosing element rather than from a child element,
    /// unlike the other members here.
    /// </summary>
    [XmlAttribute("oid")]
    [JsonPropertyName("oid")]
    [JsonProperty("oid")]
    public string
            OID {
        get;
        set;
    } = null!;

    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string
            Name {
        get;
        set;
    } = null!;

    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public string
            Type {
        get;
        set;
    } = null!;

    [XmlElement("family")]
    [JsonPropertyName("family")]
    [JsonProperty("family")]
    public string
            Family {
        get;
        set;
    } = null!;

    /// <summary>
    /// CVSSBase stays the raw string, so no numeric parsing happens on deserialization and callers
    /// must parse the score themselves.
    /// </summary>
    [XmlElement("cvss_base")]
    [JsonPropertyName("cvss_base")]
    [JsonProperty("cvss_base")]
    public string
            CVSSBase {
        get;
        set;
    } = null!;

    [XmlElement("severities")]
    [JsonPropertyName("severities")]
    [JsonProperty("severities")]
    public Severities
            Severities {
        get;
        set;
    } = null!;

    [XmlElement("cpe")]
    [JsonPropertyName("cpe")]
    [JsonProperty("cpe")]
    public string
            CPE {
        get;
        set;
    } = null!;

    [XmlElement("tags")]
    [JsonPropertyName("tags")]
    [JsonProperty("tags")]
    public string
            Tags {
        get;
        set;
    } = null!;

    /// <summary>
    /// In XML the references sit inside a refs wrapper element as repeated ref children, while both
    /// JSON names map the whole list to refs.
    /// </summary>
    [XmlArray("refs")]
    [JsonPropertyName("refs")]
    [JsonProperty("refs")]
    [XmlArrayItem("ref")]
    public List<NVTReference>
            References {
        get;
        set;
    } = null!;
}
