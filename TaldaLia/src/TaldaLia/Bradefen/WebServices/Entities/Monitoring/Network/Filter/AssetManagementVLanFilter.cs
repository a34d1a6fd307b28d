/*
 * Query filter for VLANs by I3D, customer, site and customer assignment, with a LoadAllInformation
 * flag that starts false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementVLanFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> CustomerI3Ds { get; set; } = null;
        /// <summary>
        /// Holds int?, like CustomerAssignmentI3Ds below, to mirror the VLan DTO's nullable
        /// members, so a null entry is allowed.
        /// </summary>
        [DataMember]
        public List<int?> CustomerSiteI3Ds { get; set; } = null;
        [DataMember]
        public List<int?> CustomerAssignmentI3Ds { get; set; } = null;

        [DataMember]
        public bool LoadAllInformation { get; set; } = false;
    }
}
