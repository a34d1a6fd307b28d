/*
 * Holds a start and max pair as XML attributes, also marked as data contract members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OpenVas.Net.Data;

[DataContract]
public class ItemRange
{
    [DataMember]
    [XmlAttribute("start")]
    public int Start { get; set; }

    [DataMember]
    [XmlAttribute("max")]
    public int Max { get; set; }
}
