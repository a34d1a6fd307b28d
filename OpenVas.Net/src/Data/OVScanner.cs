/*
 * Scanner entity that records where a scanner listens, which certificates and client credential
 * secure the connection, and which configs and tasks use it. Plain strings carry the certificate
 * data and the certificate info. Configs and tasks are XML-wrapped lists of config and task items.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[DataContract]
[OVData("scanner", "scanners")]
public class OVScanner : OVEntity
{
    [XmlElement("ca_pub_info")]
    [JsonPropertyName("ca_pub_info")]
    [JsonProperty("ca_pub_info")]
    [Description("Info about the CA certificate.")]
    public string CaPubInfo { get; set; }

    [XmlElement("certificate_info")]
    [JsonPropertyName("certificate_info")]
    [JsonProperty("certificate_info")]
    [Description("Info about the certificate.")]
    public string CertificateInfo { get; set; }

    [XmlElement("host")]
    [JsonPropertyName("host")]
    [JsonProperty("host")]
    [Description("Host of the scanner.")]
    public string Host { get; set; }

    /// <summary>
    /// Non-nullable int, so a missing port element leaves 0.
    /// </summary>
    [XmlElement("port")]
    [JsonPropertyName("port")]
    [JsonProperty("port")]
    [Description("Port of the scanner.")]
    public int Port { get; set; }

    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    [Description("Type of the scanner.")]
    public string Type { get; set; }

    /// <summary>
    /// Holds the CA certificate text itself, while CaPubInfo holds only information about it.
    /// </summary>
    [XmlElement("ca_pub")]
    [JsonPropertyName("ca_pub")]
    [JsonProperty("ca_pub")]
    [Description("CA certificate to verify the scanner's certificate.")]
    public string CaPub { get; set; }

    /// <summary>
    /// A full nested OVCredential object rather than an id, and null when the element is missing.
    /// </summary>
    [XmlElement("credential")]
    [JsonPropertyName("credential")]
    [JsonProperty("credential")]
    [Description("Client certificate credential for the Scanner.")]
    public OVCredential Credential { get; set; }

    [XmlArray("configs")]
    [XmlArrayItem("config")]
    [JsonPropertyName("configs")]
    [JsonProperty("configs")]
    public List<OVConfig> Configs { get; set; }

    [XmlArray("tasks")]
    [XmlArrayItem("task")]
    [JsonPropertyName("tasks")]
    [JsonProperty("tasks")]
    public List<OVTask> Tasks { get; set; }
}
