/*
 * Data contract for a customer's public network: optional site, name and description, plus network
 * ID, lower and upper IP bounds and subnet mask, all kept as unparsed strings, and nested entries
 * for its IPs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementPublicNetworkDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; } = 0;
        [DataMember]
        public int? CustomerSiteI3D { get; set; } = null;
        [DataMember]
        public string Name { get; set; } = "";
        [DataMember]
        public string Description { get; set; } = "";
        [DataMember]
        public string NetworkID { get; set; } = "";
        [DataMember]
        public string LowerIP { get; set; } = "";
        [DataMember]
        public string UpperIP { get; set; } = "";
        [DataMember]
        public string SubnetMask { get; set; } = "";

        /// <summary>
        /// Null by default, not empty, so code reading a network must handle a missing IP list
        /// apart from an empty one before iterating.
        /// </summary>
        [DataMember]
        public List<AssetManagementPublicNetworkIPDTO> NetworkIPs { get; set; } = null;
    }
}
