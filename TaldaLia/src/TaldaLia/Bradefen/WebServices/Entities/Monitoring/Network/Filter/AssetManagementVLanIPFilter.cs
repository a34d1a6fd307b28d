/*
 * Query filter for VLan IP entries by I3D, VLAN, and private or public address strings, with a
 * LoadAllInformation flag that starts false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Filter
{
    [DataContract]
    public class AssetManagementVLanIPFilter
    {
        [DataMember]
        public List<int> I3Ds { get; set; } = null;

        [DataMember]
        public List<int> VLanI3Ds { get; set; } = null;
        /// <summary>
        /// The address lists hold raw strings, of the same type as the DTO's PrivateIPAddress and
        /// PublicIPAddress members; this class parses none of them.
        /// </summary>
        [DataMember]
        public List<string> PrivateIPAddresses { get; set; } = null;
        [DataMember]
        public List<string> PublicIPAddresses { get; set; } = null;

        [DataMember]
        public bool LoadAllInformation { get; set; } = false;
    }
}
