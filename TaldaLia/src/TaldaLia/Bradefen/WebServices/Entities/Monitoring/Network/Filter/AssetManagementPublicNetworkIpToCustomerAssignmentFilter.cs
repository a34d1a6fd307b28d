/*
 * Query filter for public IP to customer assignments, with lists matching the assignment DTO's
 * I3D, PublicNetworkIPI3D and CustomerI3D members; all of them default to null, and unlike several
 * sibling filters it has no LoadAllInformation flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementPublicNetworkIpToCustomerAssignmentFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> PublicNetworkIPI3Ds { get; set; } = null;

        [DataMember]
        public List<int> CustomerI3Ds { get; set; } = null;
    }
}
