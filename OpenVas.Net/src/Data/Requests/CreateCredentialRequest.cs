/*
 * Describes the body of a create_credential command. XmlRoot and the per-property element names
 * drive XmlSerializer, and the matching System.Text.Json and Newtonsoft attributes keep the same
 * field names in JSON. Whatever CreateNamedRequest declares is serialized along with these fields.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data.Requests
{
    [XmlRoot("create_credential")]
    [DataContract]
    public class CreateCredentialRequest:CreateNamedRequest
    {
        /// <summary>
        /// This is a non-nullable bool, so XmlSerializer writes the element even when it is false.
        /// </summary>
        [XmlElement("allow_insecure")]
        [JsonPropertyName("allow_insecure")]
        [JsonProperty("allow_insecure")]
        [Description("Whether to allow insecure use of the credential.")]
        public bool AllowInsecure { get; set; }
        
        /// <summary>
        /// XmlSerializer omits string elements that are left null, so only the fields that fit the
        /// chosen Type need to be set.
        /// </summary>
        [XmlElement("certificate")]
        [JsonPropertyName("certificate")]
        [JsonProperty("certificate")]
        [Description("The certificate of the credential.")]
        public string Certificate { get; set; }
        
        /// <summary>
        /// The credential key
        /// </summary>
        [XmlElement("key")]
        [JsonPropertyName("key")]
        [JsonProperty("key")]
        public CredentialKey Key { get; set; }
        
        [XmlElement("login")]
        [JsonPropertyName("login")]
        [JsonProperty("login")]
        [Description("The user name of the credential.")]
        public string Login { get; set; }
        
        /// <summary>
        /// Password for the credentials, only for type="up" or type="smime"
        /// </summary>
        [XmlElement("password")]
        [JsonPropertyName("password")]
        [JsonProperty("password")]
        [Description("The password for the credential login.")]
        public string Password { get; set; }

        /// <summary>
        /// The value is sent as free text; nothing here limits it to the two algorithms the
        /// description names.
        /// </summary>
        [XmlElement("auth_algorithm")]
        [JsonPropertyName("auth_algorithm")]
        [JsonProperty("auth_algorithm")]
        [Description("Authentication algorithm for SNMP, either md5 or sha1.")]
        public string AuthAlgorithm { get; set; }
        
        [XmlElement("community")]
        [JsonPropertyName("community")]
        [JsonProperty("community")]
        [Description("The SNMP community.")]
        public string Community { get; set; }
        
        /// <summary>
        /// Written as a nested privacy element whose children come from CredentialPrivacy.
        /// </summary>
        [XmlElement("privacy")]
        [JsonPropertyName("privacy")]
        [JsonProperty("privacy")]
        public CredentialPrivacy Privacy { get; set; }
        
        /// <summary>
        /// The key type
        /// </summary>
        [XmlElement("type")]
        [JsonPropertyName("type")]
        [JsonProperty("type")]
        [Description("The type of credential to create.")]
        public CredentialType Type { get; set; }
    }
}
