/*
 * Device record in asset management: links to customer, site and an optional parent device,
 * identity data, system data that repeats fields of IAssetManagementComputerSystem, restart
 * scheduling, last boot and BitLocker data. Customer, site and parent keys are nullable, so a
 * device can be stored unassigned.
 */
using Bradefen.Interfaces.Bitlocker;
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementDevice
    {
        int? CustomerI3D { get; set; }
        int? CustomerSiteI3D { get; set; }
        int? ParentI3D { get; set; }

        /// <summary>
        /// DeviceId is a plain int while DeviceGuid is nullable, so a device always has an id but
        /// may lack a GUID.
        /// </summary>
        int DeviceId { get; set; }

        Guid? DeviceGuid { get; set; }

        bool Deleted { get; set; }

        DateTime? CreatedOn { get; set; }

        string DeviceClass { get; set; }
        string Uri { get; set; }
        string LongName { get; set; }

        /// <summary>
        /// CustomerID is a second nullable customer key next to CustomerI3D; nothing in this
        /// interface ties their values together.
        /// </summary>
        int? CustomerID { get; set; }
        DateTime? WarrantyExpiryDate { get; set; }
        string ShortName { get; set; }

        int? DocumentationCategoryI3D { get; set; }

        int? AdminPasswordStatus { get; set; }
        string Description { get; set; }
        string DNSHostName { get; set; }
        string Domain { get; set; }
        int? PowerState { get; set; }
        int? PowerSupplyState { get; set; }
        string SystemSKUNumber { get; set; }
        int? ThermalState { get; set; }
        string UserName { get; set; }
        string SystemType { get; set; }
        string TotalPhysicalMemory { get; set; }

        int EmergencyPlanCount { get; set; }

        bool SystemCrawlerNeedToUnInstall { get; set; }

        /// <summary>
        /// A restart is described by two flags and a nullable time; the interface doesn't require a
        /// time when IsScheduleDeviceRestart is set.
        /// </summary>
        bool IsDeviceRestart { get; set; }
        bool IsScheduleDeviceRestart { get; set; }
        DateTime? DeviceRestartDateTime { get; set; }

        DateTime? LastBoot { get; set; }

        string Manufacturer { get; set; }

        string RiverviewerClientId { get; set; }

        string BitlockerPassword { get; set; }
        /// <summary>
        /// Nullable, so a device with no known encryption method holds null.
        /// </summary>
        AssetManagementBitlockerEncryptionMethod? BitlockerEncryption { get; set; }
    }
}
