/*
 * Describes the reply to authenticate. On top of the OVBaseResponse fields, it reports the role of
 * the authenticated user as a UserRole enum and their timezone as a raw string. Role is a
 * non-nullable enum, so a missing role element leaves it at the enum's default value.
 */
using System.Xml.Serialization;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;
using OpenVas.Net.Data.Enums;

namespace OpenVas.Net.Data {
    [XmlRoot("authenticate_response")]
    public class OVAuthenticateResponse
            : OVBaseResponse {

        /// <summary>
        /// Role of authenticated user.
        /// </summary>
        /// 
        [XmlElement("role")]
        [JsonPropertyName("role")]
        [JsonProperty("role")]
        public UserRole
                Role {
            get;
            set;
        }

        /// <summary>
        /// Timezone of authenticated user.
        /// </summary>
        /// 
        [XmlElement("timezone")]
        [JsonPropertyName("timezone")]
        [JsonProperty("timezone")]
        public string
                TimeZone {
            get;
            set;
        } = null!;
    }
}
