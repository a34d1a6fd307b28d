/*
 * Query filter for public network IPs by their own I3Ds and by PublicNetworkI3D values; both lists
 * default to null and LoadAllInformation defaults to false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementPublicNetworkIPFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> PublicNetworkI3Ds { get; set; } = null;

        [DataMember]
        public bool LoadAllInformation { get; set; } = false;
    }
}
