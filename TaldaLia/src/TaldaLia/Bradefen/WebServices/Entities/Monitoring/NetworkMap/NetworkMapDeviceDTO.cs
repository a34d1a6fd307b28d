/*
 * Map item for a device, adding an asset management device I3D that defaults to null, plus color
 * and shape vector name strings.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkMap
{
    [DataContract]
    public class NetworkMapDeviceDTO : NetworkMapItemDTO
    {
        [DataMember]
        public int? AssetManagementDeviceI3D { get; set; } = null;

        [DataMember]
        public string Color { get; set; } = "";

        [DataMember]
        public string ShapeVectorName { get; set; } = "";
    }
}
