/*
 * Holds a credential's passphrase, private key and public key as child elements. It also holds the
 * SNMP privacy algorithm and password, with the same lower-case names in JSON and XML.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class CredentialKey
{
    [JsonProperty("phrase")]
    [JsonPropertyName("phrase")]
    [XmlElement("phrase")]
    public string phrase { get; set; }
    
    [JsonProperty("private")]
    [JsonPropertyName("private")]
    [XmlElement("private")]
    public string PrivateKey { get; set; }

    [JsonProperty("public")]
    [JsonPropertyName("public")]
    [XmlElement("public")]
    public string PublicKey { get; set; }
}

[DataContract]
public class CredentialPrivacy
{
    [JsonProperty("algorithm")]
    [JsonPropertyName("algorithm")]
    [XmlElement("algorithm")]
    [Description("The SNMP privacy algorithm, either aes or des.")]
    public string Algorithm { get; set; }

    [JsonProperty("password")]
    [JsonPropertyName("password")]
    [XmlElement("password")]
    [Description("The SNMP privacy password.")]
    public string Password { get; set; }
}
