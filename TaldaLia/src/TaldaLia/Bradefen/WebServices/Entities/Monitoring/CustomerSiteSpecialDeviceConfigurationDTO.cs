/*
 * Holds one customer's asset management settings, optionally narrowed to a site: Active Directory
 * inventory with its root OU, a package share root with a size cap, and MAC address scanning over
 * an IP range.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [DataContract]
    [xmlUrl("customersites/{customerI3D}/assetmanagement/configurations", Group = "Monitoring/AssetManagement")]
    public class CustomerSiteSpecialDeviceConfigurationDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public bool InventoryActiveDirectory { get; set; }

        [DataMember]
        public string RootActiveDirectoryOU { get; set; }

        [DataMember]
        public string PackageShareRootDirectory { get; set; }

        /// <summary>
        /// The cap is in gigabytes; null leaves it unset, and no lower bound is checked.
        /// </summary>
        [DataMember]
        public int? MaxShareSizeInGB { get; set; }

        [DataMember]
        public bool ScanNetworkForMacAddresses { get; set; }

        /// <summary>
        /// IpRange is a single free-form string whose format is not checked here.
        /// </summary>
        [DataMember]
        public string IpRange { get; set; }
    }
}
