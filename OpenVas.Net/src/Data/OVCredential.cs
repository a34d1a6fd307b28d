using System.Text.Json.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;

using Newtonsoft.Json;

using OpenVas.Net.Data.Enums;
using OpenVas.Net.Data.Elements;

using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

/// <summary>
/// Credential entity; one class covers every credential kind, so most fields apply to only some
/// types.
/// </summary>
[XmlRoot("credential")]
[DataContract]
[OVData( "credential", "credentials" )]
public class OVCredential
        : OVEntity {

    /// <summary>
    /// Whether to allow insecure use of the credential.
    /// </summary>
    /// 
    [XmlElement("allow_insecure")]
    [JsonPropertyName("allow_insecure")]
    [JsonProperty("allow_insecure")]
    public bool
            AllowInsecure {
        get;
        set;
    } = false;

    /// <summary>
    /// The credential username.
    /// </summary>
    /// 
    [XmlElement("login")]
    [JsonPropertyName("login")]
    [JsonProperty("login")]
    public string
            Login {
        get;
        set;
    } = null!;

    /// <summary>
    /// The type of the credential
    /// </summary>

    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    [Description("The type of the credential")]
    public CredentialType? Type {
        // Nullable so the type is left out when unknown or unset.
        get;
        set;
    } = null;

    /// <summary>
    /// The type of the credential written out
    /// </summary>

    [XmlElement("full_type")]
    [JsonPropertyName("full_type")]
    [JsonProperty("full_type")]
    [Description("The type of the credential written out")]
    public string FullType {
        get;
        set;
    } = null!;

    /// <summary>
    /// The export formats available for the credential
    /// </summary>

    [XmlArray("formats")]
    [JsonPropertyName("formats")]
    [JsonProperty("formats")]
    [XmlArrayItem("format")]
    [Description("The export formats available for the credential")]
    public List<FormatType> Formats {
        get;
        set;
    } = null!;

    /// <summary>
    /// The SNMP authentication algorithm
    /// </summary>

    [XmlElement("auth_algorithm")]
    [JsonPropertyName("auth_algorithm")]
    [JsonProperty("auth_algorithm")]
    [Description("The SNMP authentication algorithm")]
    public AuthAlgorithm? AuthAlgorithm {
        get;
        set;
    } = null;

    /// <summary>
    /// Wrapped in a class, so the algorithm appears nested under privacy; not nullable-annotated,
    /// unlike AuthAlgorithm.
    /// </summary>
    [XmlElement("privacy")]
    [JsonPropertyName("privacy")]
    [JsonProperty("privacy")]
    public PrivacyAlgorithm PrivacyAlgorithm {
        get;
        set;
    } = null!;

    /// <summary>
    /// Info about the certificate
    /// </summary>

    [XmlElement("certificate_info")]
    [JsonPropertyName("certificate_info")]
    [JsonProperty("certificate_info")]
    [Description("Info about the certificate")]
    public CertificateInfo CertificateInfo {
        get;
        set;
    } = null!;

    /// <summary>
    /// All scanners using this credential
    /// </summary>

    [XmlArray("scanners")]
    [JsonPropertyName("scanners")]
    [JsonProperty("scanners")]
    [XmlArrayItem("scanner")]
    [Description("All scanners using this credential")]
    public List<OVScanner> Scanners {
        get;
        set;
    } = null!;

    /// <summary>
    /// All targets using this credential
    /// </summary>

    [XmlArray("targets")]
    [JsonPropertyName("targets")]
    [JsonProperty("targets")]
    [XmlArrayItem("target")]
    [Description("All targets using this credential")]
    public List<OVTarget> Targets {
        get;
        set;
    } = null!;

    /// <summary>
    /// The SSH public key
    /// </summary>

    [XmlElement("public_key")]
    [JsonPropertyName("public_key")]
    [JsonProperty("public_key")]
    public string PublicKey {
        get;
        set;
    } = null!;

    /// <summary>
    /// The SSH package format
    /// </summary>

    [XmlElement("package")]
    [JsonPropertyName("package")]
    [JsonProperty("package")]
    public PackageFormat PackageFormat {
        // Only the package's type attribute is captured; the element's text content is not read.
        get;
        set;
    } = null!;

    /// <summary>
    /// The SSH certificate
    /// </summary>

    [XmlElement("certificate")]
    [JsonPropertyName("certificate")]
    [JsonProperty("certificate")]
    public string Certificate {
        get;
        set;
    } = null!;
}

/// <summary>
/// Holds the SNMP privacy algorithm as a child element.
/// </summary>
public class PrivacyAlgorithm {
    [XmlElement("algorithm")]
    [JsonPropertyName("algorithm")]
    [JsonProperty("algorithm")]
    public SNMPAlgorithm
            Algorithm {
        get;
        set;
    }
}

/// <summary>
/// The package format, read from the type attribute.
/// </summary>
public class PackageFormat {
    [XmlAttribute("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public FormatType
                Type {
        get;
        set;
    }
}
