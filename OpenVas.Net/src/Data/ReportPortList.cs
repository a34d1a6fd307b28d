/*
 * Port entries of a report. Each port element mixes child elements with its own text, so
 * ReportResultPort does its XML binding by hand through IXmlSerializable. ReportPortList gathers
 * repeated port elements into a list. The JSON serializers ignore the XML methods and use the
 * named properties.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace OpenVas.Net.Data;

[DataContract]
public class ReportPortList : DataList
{
    [XmlElement("port")]
    [JsonPropertyName("port")]
    [JsonProperty("port")]
    [Description("Port details.")]
    public List<ReportResultPort> Ports { get; set; }
}

[DataContract]
public class ReportResultPort : IXmlSerializable
{
    [JsonPropertyName("host")]
    [JsonProperty("host")]
    [Description("Host of the port.")]
    public string Host { get; set; }

    [JsonPropertyName("severity")]
    [JsonProperty("severity")]
    [Description("Severity of the port.")]
    public double Severity { get; set; }

    [JsonPropertyName("threat")]
    [JsonProperty("threat")]
    [Description("Threat level of the port.")]
    public string Threat { get; set; }
    
    [JsonPropertyName("port")]
    [JsonProperty("port")]
    public string Port { get; set; }

    /// <summary>
    /// Returning null is the expected result for an IXmlSerializable type that supplies no schema.
    /// </summary>
    public XmlSchema GetSchema()
    {
        return null;
    }

    /// <summary>
    /// Walks the element's children until its closing tag is reached. Known child elements fill
    /// properties by name, a bare text node becomes Port, and any other node is stepped over one at
    /// a time.
    /// </summary>
    public void ReadXml(XmlReader reader)
    {
        reader.Read(); // bypass starting tag
        while(reader.NodeType != XmlNodeType.EndElement)
        {
            if (reader.Name == "host")
            {
                Host = reader.ReadElementContentAsString();
            }
            else if (reader.Name == "severity")
            {
                Severity = reader.ReadElementContentAsDouble();
            }
            else if (reader.Name == "threat")
            {
                Threat = reader.ReadElementContentAsString();
            }
            else if (reader.NodeType == XmlNodeType.Text)
            {
                // Text is taken from the node's Value and then skipped with Read, because the
                // element-content readers used above only handle elements.
                Port = reader.Value;
                reader.Read();
            }
            else
            {
                reader.Read();
            }
        }
        reader.ReadEndElement(); // skip ending tag
    }

    public void WriteXml(XmlWriter writer)
    {
        writer.WriteElementString("host", Host);
        // Port is written as raw text between host and severity, the mixed content that ReadXml
        // accepts in any position.
        writer.WriteValue(Port);
        
        // XmlConvert formats the double independently of culture (for example, 5.0 becomes "5"),
        // so ReadElementContentAsDouble can parse it back.
        writer.WriteElementString("severity", XmlConvert.ToString(Severity));
        writer.WriteElementString("threat", Threat);
    }
}
