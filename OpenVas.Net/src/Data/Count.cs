/*
 * Holds an integer count whose XML mixes a bare text value with optional growing and finished
 * child elements, so it reads and writes that XML by hand rather than through attributes.
 */
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
 

namespace OpenVas.Net.Data;

[DataContract]
public class Count : IXmlSerializable
{
    [DataMember]
    public int Value { get; set; }

    [DataMember]
    public bool? Growing { get; set; }

    [DataMember]
    public int? Finished { get; set; }
 
    public XmlSchema GetSchema()
    {
        return null;
    }
    public void ReadXml(XmlReader reader)
    {
        // IsEmptyElement must be read before Read moves past the start tag. A self-closing element
        // has no end tag, so the early return keeps ReadEndElement from failing.
        var isEmpty = reader.IsEmptyElement;
        reader.Read();
        if (isEmpty) return;
        while (reader.NodeType != XmlNodeType.EndElement)
        {
            if (reader.Name == "growing")
            {
                var g = reader.ReadElementContentAsString();
                // Any text other than "1", such as "0", gives false.
                Growing = g == "1";
            }
            else if (reader.Name == "finished")
            {
                Finished = reader.ReadElementContentAsInt();
            }
            else if (reader.NodeType == XmlNodeType.Text)
            {
                // The text node is the count itself. Reading Value does not advance the reader, so
                // Read is needed to move past it.
                Value = int.Parse(reader.Value);
                reader.Read();
            }
            else reader.Read();
        }
        reader.ReadEndElement();
    }
    public void WriteXml(System.Xml.XmlWriter writer)
    {
        writer.WriteValue(Value);
        if (Growing.HasValue) writer.WriteElementString("growing", Growing.Value ? "1" : "0");
        if (Finished.HasValue) writer.WriteElementString("finished", Finished.Value.ToString());
    }
}
