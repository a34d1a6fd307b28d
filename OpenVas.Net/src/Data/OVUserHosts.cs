/*
 * Serializes a host list by hand as the text of a hosts element whose allow attribute holds a
 * HostRule number.
 */
using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using OpenVas.Net.Data.Enums;
using System.Xml;
using System.Xml.Schema;

namespace OpenVas.Net.Data;

[XmlRoot("hosts")]
public class OVUserHosts : IXmlSerializable
{
    [JsonProperty("hosts")]
    [JsonPropertyName("hosts")]
    public string Hosts { get; set; }

    [JsonProperty("allow")]
    [JsonPropertyName("allow")]
    [Description(" (\"0\", \"1\", \"2\" or \"3\") 0 forbidden, 1 allowed, 2 all allowed, 3 custom. ")]
    [XmlAttribute("allow")]
    public HostRule Allow { get; set; }

    public XmlSchema GetSchema()
    {
        return null;
    }
    public void ReadXml(XmlReader reader)
    {
        reader.MoveToContent();
        if (reader.NodeType == XmlNodeType.Element && reader.LocalName == "hosts")
        {
            // Enum.Parse accepts numeric text such as "1" as well as a member name. A missing
            // allow attribute passes null, and the call throws.
            Allow = Enum.Parse<HostRule>(reader.GetAttribute("allow")); 
            Hosts = reader.ReadElementContentAsString();
        }
        else
            reader.ReadOuterXml();
    }
    public void WriteXml(XmlWriter writer)
    {
        // The value is cast through byte and written as its number, which is the numeric form
        // ReadXml parses back.
        writer.WriteAttributeString("allow", ((byte)Allow).ToString());
        writer.WriteValue(Hosts);
    }
}
