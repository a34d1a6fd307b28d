using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data.Elements;

/// <summary>
/// Certificate details from the service. The times stay strings because they are not parsed into
/// dates here.
/// </summary>
[XmlRoot("certificate_info")]
[DataContract]
public class CertificateInfo
{
    /// <summary>
    /// Whether the certificate is valid, expired or not active yet.
    /// </summary>
    [XmlElement("time_status")]
    [JsonPropertyName("time_status")]
    [JsonProperty("time_status")]
    [Description("Whether the certificate is valid, expired or not active yet.")]
    public TimeStatus TimeStatus { get; set; }

    /// <summary>
    /// Time before which the certificate is not valid.
    /// </summary>
    [XmlElement("activation_time")]
    [JsonPropertyName("activation_time")]
    [JsonProperty("activation_time")]
    [Description("Time before which the certificate is not valid.")]
    public string? ActivationTime { get; set; }
    
    /// <summary>
    /// Time after which the certificate is no longer valid.
    /// </summary>
    [XmlElement("expiration_time")]
    [JsonPropertyName("expiration_time")]
    [JsonProperty("expiration_time")]
    [Description("Time after which the certificate is no longer valid.")]
    public string? ExpirationTime { get; set; }

    /// <summary>
    /// DN of the issuer of the certificate.
    /// </summary>
    [XmlElement("issuer")]
    [JsonPropertyName("issuer")]
    [JsonProperty("issuer")]
    [Description("DN of the issuer of the certificate.")]
    public string? Issuer { get; set; }

    /// <summary>
    /// MD5 fingerprint of the certificate.
    /// </summary>
    [XmlElement("md5_fingerprint")]
    [JsonPropertyName("md5_fingerprint")]
    [JsonProperty("md5_fingerprint")]
    [Description("MD5 fingerprint of the certificate.")]
    public string? MD5Fingerprint { get; set; }
}
