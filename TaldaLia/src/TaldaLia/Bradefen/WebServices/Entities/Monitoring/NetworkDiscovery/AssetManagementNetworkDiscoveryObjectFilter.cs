/*
 * Holds selection criteria for network discovery objects as a data contract: id lists for objects,
 * customers and customer sites, plus a MAC address string.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery
{
    /// <summary>
    /// Filter for Asset Management network discovery objects
    /// </summary>
    [DataContract]
    public class AssetManagementNetworkDiscoveryObjectFilter
    {
        [DataMember]
        public List<int> I3Ds
        {
            get; set;
        }

        [DataMember]
        public List<int> CustomerI3Ds
        {
            get; set;
        }

        /// <summary>
        /// The element type is int?, so unlike the other id lists this one can hold null entries.
        /// </summary>
        [DataMember]
        public List<int?> CustomerSiteI3Ds
        {
            get; set;
        }

        [DataMember]
        public string MacAddress
        {
            get; set;
        }
    }
}
