/*
 * Describes the authenticate command, whose single credentials element carries a UserCredentials
 * object on top of the OVBaseRequest fields.
 */
using System.Xml.Serialization;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data {
    [XmlRoot("authenticate")]
    public class OVAuthenticateRequest
            : OVBaseRequest {

        [XmlElement("credentials")]
        [JsonPropertyName("credentials")]
        [JsonProperty("credentials")]
        public UserCredentials
            Credentials {
            get;
            set;
        } = null!;
    }
}
