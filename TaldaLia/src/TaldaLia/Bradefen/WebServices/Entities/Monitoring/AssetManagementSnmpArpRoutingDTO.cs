/*
 * Carries one routing table entry for a customer: destination, subnet, gateway, metric and an
 * active flag, all as plain properties.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("assetmanagements/snmparp/routing/{I3D?}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementSnmpArpRoutingDTO : BaseDTO
    {
        [DataMember]
        public virtual int CustomerI3D { get; set; }

        [DataMember]
        public string RoutingDestination { get; set; }

        [DataMember]
        public string RoutingSubnet { get; set; }

        [DataMember]
        public string Gateway { get; set; }

        /// <summary>
        /// RoutingMetric is a string, not a number, so any ordering done on it as a string puts
        /// "10" before "9".
        /// </summary>
        [DataMember]
        public string RoutingMetric { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
