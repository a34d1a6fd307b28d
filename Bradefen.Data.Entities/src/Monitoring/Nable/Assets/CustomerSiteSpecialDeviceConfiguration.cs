/*
 * Holds per-customer settings, with an optional site link. The settings are flags for directory,
 * Azure user and MAC address scans, a root directory OU, a package share root, a share size limit
 * and an IP range.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class CustomerSiteSpecialDeviceConfiguration : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }

        public virtual int? CustomerSiteI3D { get; set; }

        public virtual bool InventoryActiveDirectory { get; set; }

        public virtual string RootActiveDirectoryOU { get; set; }

        public virtual string PackageShareRootDirectory { get; set; }

        /// <summary>
        /// MaxShareSizeInGB is int?, so null means no value was set, distinct from 0.
        /// </summary>
        public virtual int? MaxShareSizeInGB { get; set; }

        public virtual bool ScanNetworkForMacAddresses { get; set; }

        /// <summary>
        /// IpRange is one free-form string and is not parsed here.
        /// </summary>
        public virtual string IpRange { get; set; }

        public virtual bool InventoryAzureUser { get; set; }

        public virtual bool AzureSync { get; set; }
    }
}
