/*
 * Carries criteria for device-to-VLAN assignment queries as three id lists, serialized under their
 * property names, so renaming a property changes the wire contract.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter

{
    [DataContract()]
    public class AssetManagementNetworkDeviceToVLanAssignmentFilter
    {
        [DataMember()]
        public List<int> I3Ds { get; set; }

        [DataMember()]
        public List<int> NetworkDeviceI3Ds { get; set; }

        [DataMember()]
        public List<int> VLanI3Ds { get; set; }
    }
}
