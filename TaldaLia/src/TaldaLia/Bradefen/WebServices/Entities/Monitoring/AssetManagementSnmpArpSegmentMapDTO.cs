/*
 * Names one segment map and links it to its owning network map device by
 * SnmpArpNetworkMapDeviceI3D, with an active flag.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    /// <summary>
    /// The route template takes the same optional I3D and ConvertID parts as the network map device
    /// entity.
    /// </summary>
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/segmentmap/{I3D?}{?ConvertID}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSnmpArpSegmentMapDTO : BaseDTO
    {
        [DataMember]
        public int SnmpArpNetworkMapDeviceI3D { get; set; }

        [DataMember]
        public string SegmentMapName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
