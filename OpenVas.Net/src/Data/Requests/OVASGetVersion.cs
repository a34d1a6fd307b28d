/*
 * Serializes to a get_version element and adds no members of its own.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Requests;

[XmlRoot("get_version")]
[DataContract]
public class OVASGetVersion : OVBaseRequest
{
}
