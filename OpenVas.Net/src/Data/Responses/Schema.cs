/*
 * Maps the reply to a GMP help request in schema form. The root schema element carries format
 * attributes and a protocol element. That element lists the protocol's name, version, and the type
 * and command definitions it declares. Both lists use XmlElement, so each repeated type or command
 * child of protocol adds one item with no wrapper element.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Requests;

namespace OpenVas.Net.Data.Responses;

/// <summary>
/// Root of the help reply. Format is an enum, so a format value outside it makes deserialization
/// fail; ContentType is kept as the MIME type text.
/// </summary>
[XmlRoot("schema")]
[DataContract]
public class Schema
{
    [XmlAttribute("format")]
    [JsonPropertyName("format")]
    [JsonProperty("format")]
    [Description("The help format.")]
    public HelpFormat Format { get; set; }

    [XmlAttribute("extension")]
    [JsonPropertyName("extension")]
    [JsonProperty("extension")]
    [Description("The suggested file extension for the help.")]
    public string Extension { get; set; }

    [XmlAttribute("content_type")]
    [JsonPropertyName("content_type")]
    [JsonProperty("content_type")]
    [Description("The MIME content-type of the help.")]
    public string ContentType { get; set; }

    /// <summary>
    /// The property shares its name with the Protocol class, which C# allows; the type reference
    /// still resolves to the class.
    /// </summary>
    [XmlElement("protocol")]
    [JsonPropertyName("protocol")]
    [JsonProperty("protocol")]
    public Protocol Protocol { get; set; }
}

[DataContract]
public class Protocol
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    [Description("The full name of the protocol.")]
    public string Name { get; set; }

    [XmlElement("abbreviation")]
    [JsonPropertyName("abbreviation")]
    [JsonProperty("abbreviation")]
    [Description("The abbreviated name of the protocol.")]
    public string Abbreviation { get; set; }

    [XmlElement("summary")]
    [JsonPropertyName("summary")]
    [JsonProperty("summary")]
    [Description("A summary of the protocol.")]
    public string Summary { get; set; }

    [XmlElement("version")]
    [JsonPropertyName("version")]
    [JsonProperty("version")]
    [Description("The version number of the protocol.")]
    public string Version { get; set; }


    /// <summary>
    /// Maps every type element and every command element of the schema.
    /// </summary>
    [XmlElement("type")]
    [JsonPropertyName("type")]
    [JsonProperty("type")]
    public List<Type> Type { get; set; }

    [XmlElement("command")]
    [JsonPropertyName("command")]
    [JsonProperty("command")]
    public List<Command> Command { get; set; }
}

/// <summary>
/// Within this namespace, the name Type refers to this class rather than System.Type, so
/// List&lt;Type&gt; in Protocol holds these schema entries.
/// </summary>
[DataContract]
public class Type
{
    [XmlElement("name")]
    [JsonPropertyName("name")]
    [JsonProperty("name")]
    public string Name { get; set; }

    [XmlElement("summary")]
    [JsonPropertyName("summary")]
    [JsonProperty("summary")]
    public string Summary { get; set; }

    [XmlElement("description")]
    [JsonPropertyName("description")]
    [JsonProperty("description")]
    public string Description { get; set; }

    /// <summary>
    /// Pattern is kept as plain text and is not parsed or checked in this class.
    /// </summary>
    [XmlElement("pattern")]
    [JsonPropertyName("pattern")]
    [JsonProperty("pattern")]
    public string Pattern { get; set; }
}
