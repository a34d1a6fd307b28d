/*
 * Data contract for one assignment row pairing a network device I3D with a VLan I3D; both are
 * plain ints that default to 0, and neither is nullable.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementNetworkDeviceToVLanAssignmentDTO : BaseDTO
    {
        [DataMember]
        public int NetworkDeviceI3D
        {
            get;
            set;
        } = 0;

        [DataMember]
        public int VLanI3D
        {
            get;
            set;
        } = 0;
    }
}
