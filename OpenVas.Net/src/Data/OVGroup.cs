/*
 * Models a group entity tagged with OVData under the names group and groups. It adds only the
 * member list, which is kept as one comma-separated string and not split into separate names.
 */
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

using Newtonsoft.Json;

using OpenVas.Net.Data;
using OpenVas.Net.API.Data;

namespace OpenVas.Net.Data;

[OVData("group", "groups")]
public class OVGroup
    : OVEntity {

    /// <summary>
    /// A comma-separated list of the users in the group.
    /// </summary>
    /// 
    [XmlElement("users")]
    [JsonPropertyName("users")]
    [JsonProperty("users")]
    [Description("A comma-separated list of the users in the group.")]
    public string
            Users {
        get;
        set;
    } = null!;
}
