/*
 * Query filter for public networks, serialized as a data contract but not derived from BaseDTO;
 * every list defaults to null and LoadAllInformation defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementPublicNetworkFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> CustomerI3Ds { get; set; } = null;
        [DataMember]
        public List<int?> CustomerSiteI3Ds { get; set; } = null;

        [DataMember]
        public bool LoadAllInformation { get; set; } = false;
    }
}
