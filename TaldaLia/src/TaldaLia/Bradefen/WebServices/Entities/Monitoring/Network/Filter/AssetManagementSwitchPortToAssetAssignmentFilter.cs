/*
 * Query filter for port to asset assignments by assignment, port and asset I3Ds; it has no asset
 * type list, so AssetI3Ds values are not tied to an asset kind here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementSwitchPortToAssetAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> PortI3Ds { get; set; } = null;

        [DataMember]
        public List<int> AssetI3Ds { get; set; } = null;
    }
}
