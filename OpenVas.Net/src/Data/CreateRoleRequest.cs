/*
 * Describes the create_role command, adding one users element to the inherited named-request
 * fields, under the same name for XmlSerializer, System.Text.Json and Newtonsoft.Json.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using OpenVas.Net.Data;

namespace OpenVas.Net.Data;

/// <summary>
/// The command for creating a role.
/// </summary>
/// 
[XmlRoot("create_role")]
[DataContract()]
public class CreateRoleRequest
    : CreateNamedRequest {

    [XmlElement("users")]
    [JsonPropertyName("users")]
    [JsonProperty("users")]
    public string
            Users {
        get;
        set;
    } = null!;
}
