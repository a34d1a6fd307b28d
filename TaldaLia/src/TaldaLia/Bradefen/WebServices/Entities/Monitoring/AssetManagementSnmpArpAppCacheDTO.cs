/*
 * Describes one SNMP ARP cache entry for a customer: an IP address, a MAC address, a cache type
 * and an active flag, all as settable properties with no validation.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/appcache/{I3D?}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSnmpArpAppCacheDTO : BaseDTO
    {
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string MacAddress { get; set; }

        /// <summary>
        /// AppCacheType is free text rather than an enum, so any string is accepted.
        /// </summary>
        [DataMember]
        public string AppCacheType { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
