/*
 * Maps the create_filter root element, but the class declares no properties.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace OpenVas.Net.Data.Requests
{
    [XmlRoot("create_filter")]
    [DataContract]
    public class CreateFilterRequest
    {
        
    }
}
