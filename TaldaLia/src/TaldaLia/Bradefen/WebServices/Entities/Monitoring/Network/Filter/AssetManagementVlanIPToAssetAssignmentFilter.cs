/*
 * Query filter for VLan IP to asset assignments by assignment, VLan IP and asset I3Ds; like its
 * port counterpart it carries no asset type list, and all lists default to null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementVlanIPToAssetAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> VLanIPI3Ds { get; set; } = null;

        [DataMember]
        public List<int> AssetI3Ds { get; set; } = null;
    }
}
