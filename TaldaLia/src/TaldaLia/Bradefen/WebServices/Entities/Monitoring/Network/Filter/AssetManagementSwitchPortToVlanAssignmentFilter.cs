/*
 * Query filter for port to VLAN assignments by assignment, port and VLAN I3Ds; it has no member
 * for the assignment's IsHybridPortBased flag, and all lists default to null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementSwitchPortToVlanAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> PortI3Ds { get; set; } = null;

        [DataMember]
        public List<int> VLanI3Ds { get; set; } = null;
    }
}
