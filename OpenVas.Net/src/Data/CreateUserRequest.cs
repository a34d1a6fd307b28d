/*
 * Describes the create_user command, which adds host settings, a password and a list of roles to
 * the named-request fields. Each property maps to identical XML and JSON names, and Roles is
 * written as repeated role elements directly under create_user, with no wrapper element.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data;

[XmlRoot("create_user")]
[DataContract]
public class CreateUserRequest
    : CreateNamedRequest {

    /// <summary>
    /// Hosts starts as null, so XmlSerializer leaves the element out unless a caller assigns it.
    /// </summary>
    [XmlElement("hosts")]
    [JsonPropertyName("hosts")]
    [JsonProperty("hosts")]
    public OVUserHosts
            Hosts {
        get;
        set;
    } = null!;

    /// <summary>
    /// Password for user.
    /// </summary>
    /// 
    [XmlElement("password")]
    [JsonPropertyName("password")]
    [JsonProperty("password")]
    public string
            Password {
        get;
        set;
    } = null!;

    /// <summary>
    /// Role IDs to add for user.
    /// </summary>
    /// 
    [XmlElement("role")]
    [JsonPropertyName("role")]
    [JsonProperty("role")]
    public List<OVRole>
            Roles {
        get;
        set;
    } = null!;
}
