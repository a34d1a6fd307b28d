/*
 * Request bodies for create commands, built in layers: a comment, then a name and a copy source,
 * then the members of each command. Each class's XmlRoot names the command element. The three
 * attribute sets on each property keep the XML, System.Text.Json and Json.NET field names the
 * same. With default XmlSerializer settings, a null string or object member is left out rather
 * than written as an empty element.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using OpenVas.Net.Data.Enums;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace OpenVas.Net.Data;

public class CreateRequestBase : OVBaseRequest
{
    [XmlElement("comment")]
    [JsonPropertyName("comment")]
    [JsonProperty("comment")]
    public string Comment { get; set; }
}

public class CreateNamedRequest : CreateRequestBase
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("copy")]
    [JsonPropertyName("copy")]
    [JsonProperty("copy")]
    [Description("The UUID of an existing user.")]
    public string CopyFrom { get; set; }
}

[XmlRoot("create_alert")]
[DataContract]
public class CreateAlertRequest : CreateNamedRequest
{
    [XmlElement("condition")]
    [JsonPropertyName("condition")]
    [JsonProperty("condition")]
    [Description("The condition that must be satisfied for the alert to occur.")]
    public NamedDataList Condition { get; set; }

    [XmlElement("event")]
    [JsonPropertyName("event")]
    [JsonProperty("event")]
    [Description("The event that must happen for the alert to occur.")]
    public NamedDataList Event { get; set; }

    [XmlElement("method")]
    [JsonPropertyName("method")]
    [JsonProperty("method")]
    [Description("The method by which the user is alerted.")]
    public NamedDataList Method { get; set; }

    [XmlElement("filter")]
    [JsonPropertyName("filter")]
    [JsonProperty("filter")]
    public OVBaseIdentifiable Filter { get; set; }
}

[XmlRoot("create_asset")]
[DataContract]
public class CreateAssetRequest
{
}

[XmlRoot("create_config")]
[DataContract]
public class CreateConfigRequest
{
}

[XmlRoot("create_group")]
[DataContract]
public class CreateGroupRequest : CreateNamedRequest
{
    [XmlElement("specials")]
    [JsonPropertyName("specials")]
    [JsonProperty("specials")]
    public GroupSpecials Specials { get; set; }
    /// <summary>
    /// Users is a single string, so all users go out as the text of one users element, not as
    /// repeated elements.
    /// </summary>
    [XmlElement("users")]
    [JsonPropertyName("users")]
    [JsonProperty("users")]
    public string Users { get; set; }
}

[XmlRoot("create_port_range")]
[DataContract]
public class CreatePortRangeRequest : CreateRequestBase
{
    /// <summary>
    /// Start and End are plain ints, so XmlSerializer always writes them, and an unset range goes
    /// out as start 0 and end 0.
    /// </summary>
    [XmlElement("start")]
    [JsonPropertyName("start")]
    [JsonProperty("start")]
    public int Start { get; set; }
    [XmlElement("end")]
    [JsonPropertyName("end")]
    [JsonProperty("end")]
    public int End { get; set; }
    /// <summary>
    /// Nullable, so a port type does not have to be chosen. The enum value is written by its member
    /// name unless PortType maps it to another name.
    /// </summary>
    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public PortType? Type { get; set; }
}
