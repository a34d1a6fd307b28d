/*
 * Describes one SNMP scan setting for a customer and an optional site: a start and end IP address,
 * the community string for that range and an IsChecked flag.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("customersites/assetmanagement/snmpconfigurations/{I3D?}", Group = "Monitoring/AssetManagement")]
    public class CustomerSiteSpecialDeviceSNMPConfigurationsDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        /// <summary>
        /// Start and end are separate strings, and nothing here checks that start does not come
        /// after end.
        /// </summary>
        [DataMember]
        public string IPRangeStart { get; set; }

        [DataMember]
        public string IPRangeEnd { get; set; }

        [DataMember]
        public string CommunityString { get; set; }

        [DataMember]
        public bool IsChecked { get; set; }
    }
}
