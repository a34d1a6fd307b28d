/*
 * Holds filtered and page counts as XML child elements, also marked as data contract members.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OpenVas.Net.Data;

[DataContract]
public class ItemCount
{
    [DataMember]
    [XmlElement("filtered")]
    public int Filtered { get; set; }

    [DataMember]
    [XmlElement("page")]
    public int Page { get; set; }
}
