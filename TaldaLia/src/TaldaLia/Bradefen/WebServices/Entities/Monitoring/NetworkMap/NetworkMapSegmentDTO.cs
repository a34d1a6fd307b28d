/*
 * Map item for a network segment, with color, subnet address, subnet mask, CIDR and shape name.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapSegmentDTO : NetworkMapItemDTO
    {
        [DataMember]
        public string Color { get; set; } = "";

        [DataMember]
        public string SubnetAddress { get; set; } = "";

        [DataMember]
        public string SubnetMask { get; set; } = "";

        [DataMember]
        public int Cidr { get; set; } = 0;

        [DataMember]
        public string ShapeVectorName { get; set; } = "";
    }
}
