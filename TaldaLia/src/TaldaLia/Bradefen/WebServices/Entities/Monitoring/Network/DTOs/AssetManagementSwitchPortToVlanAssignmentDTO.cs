/*
 * Data contract linking a switch port to a VLAN. IsHybridPortBased, false by default, flags the
 * link in the same terms as the port DTO's separate HybridPortBasedVlan member.
 */
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementSwitchPortToVlanAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int PortI3D { get; set; } = 0;

        [DataMember]
        public int VLanI3D { get; set; } = 0;

        [DataMember]
        public bool IsHybridPortBased { get; set; } = false;
    }
}
