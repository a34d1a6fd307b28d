/*
 * Persisted device record for asset monitoring, holding identity, customer link, hardware and
 * system facts, crawler install state and restart scheduling. Change tracking is configured at
 * class level, and seven properties carry TrackChanges: ShortName, VendorName, SerialNumber,
 * Domain, UserName, Model and Manufacturer. CustomerID has no storage of its own and forwards to
 * CustomerI3D. ToString picks a display name from ShortName or LongName. Apart from those two
 * members, everything is an auto-property with no validation.
 */
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.ChangeTracking;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    /// <summary>
    /// The class-level attribute names the object kind for change tracking and works together with
    /// the TrackChanges marks on individual properties below.
    /// </summary>
    [ChangeTrackingConfiguration(BradefenObjectKindNumeric.AssetManagementDeviceClass)]
    public class AssetManagementDevice : Bradefen.Data.Entities.BaseEntity
    {
        public virtual int? CustomerI3D { get; set; }
        public virtual int? CustomerSiteI3D { get; set; }
        /// <summary>
        /// Nullable, so a missing value is held as null rather than zero.
        /// </summary>
        public virtual int? ParentI3D { get; set; }
        [TrackChanges]
        public virtual string ShortName { get; set; }
        /// <summary>
        /// DeviceId is a non-nullable int, while DeviceGuid beside it is nullable, so a device can
        /// have an id and no GUID.
        /// </summary>
        public virtual int DeviceId { get; set; }
        public virtual Guid? DeviceGuid { get; set; }
        public virtual bool Deleted { get; set; }
        public virtual DateTime? CreatedOn { get; set; }

        public virtual string DeviceClass { get; set; }
        public virtual string Uri { get; set; }
        public virtual string LongName { get; set; }

        /// <summary>
        /// Alias with no backing field: reading returns CustomerI3D and writing sets it. After
        /// CustomerID = 5, CustomerI3D is also 5, and a null written through either clears both.
        /// </summary>
        public virtual int? CustomerID
        {
            get
            {
                return CustomerI3D;
            }
            set
            {
                CustomerI3D = value;
            }
        }

        public virtual DateTime? WarrantyExpiryDate { get; set; }
        public virtual int? DocumentationCategoryI3D { get; set; }
        public virtual int EmergencyPlanCount { get; set; }
        /// <summary>
        /// Nullable flag, so an unknown state (null) is kept apart from false.
        /// </summary>
        public virtual bool? IsOnline { get; set; }
        public virtual DateTime? LastUpdate { get; set; }
        public virtual int? Status { get; set; }
        public virtual string SystemCrawlerVersion { get; set; }
        [TrackChanges]
        public virtual string VendorName { get; set; }
        [TrackChanges]
        public virtual string SerialNumber { get; set; }
        public virtual string SystemSKU { get; set; }
        public virtual string SystemProductName { get; set; }

        public virtual bool? SystemCrawlerNeedToInstall { get; set; }
        /// <summary>
        /// Named IsSystemCralwerInstalled, the same spelling the overview types below use, so
        /// mappings by name line up.
        /// </summary>
        public virtual bool? IsSystemCralwerInstalled { get; set; }

        public virtual DateTime? SystemCrawlerInstalledDate { get; set; }
        public virtual DateTime? SystemCrawlerUpdatedDate { get; set; }
        /// <summary>
        /// SystemCrawlerStatus is a plain int, unlike the nullable Status above, so an unset value
        /// reads as 0.
        /// </summary>
        public virtual int SystemCrawlerStatus { get; set; }
        public virtual DateTime? LastActionDate { get; set; }
        public virtual IList<AssetManagementApplication> AssetManagementApplications { get; set; }
        public virtual string CustomerName { get; set; }
        public virtual int? AdminPasswordStatus { get; set; }
        public virtual string Description { get; set; }
        public virtual string DNSHostName { get; set; }
        [TrackChanges]
        public virtual string Domain { get; set; }
        public virtual int? PowerState { get; set; }
        public virtual int? PowerSupplyState { get; set; }
        public virtual string SystemSKUNumber { get; set; }
        public virtual int? ThermalState { get; set; }
        [TrackChanges]
        public virtual string UserName { get; set; }
        public virtual string SystemType { get; set; }
        public virtual bool SystemCrawlerNeedToUnInstall { get; set; }
        /// <summary>
        /// These are timestamps rather than flags, despite the Is prefix; null means no time is
        /// recorded.
        /// </summary>
        public virtual DateTime? IsSystemCrawlerInstallingTimestamp { get; set; }
        public virtual DateTime? IsSystemCrawlerUnInstallingTimestamp { get; set; }
        public virtual string TotalPhysicalMemory { get; set; }
        [TrackChanges]
        public virtual string Model { get; set; }

        public virtual bool IsSystemCrawlerRestart { get; set; }
        public virtual bool IsScheduleDeviceRestart { get; set; }
        public virtual DateTime? DeviceRestartDateTime { get; set; }
        public virtual string SystemCrawlerRestartLog { get; set; }
        public virtual bool IsDeviceRestart { get; set; }
        /// <summary>
        /// The one property in this class not declared virtual, so a derived type cannot override
        /// it as it can the others.
        /// </summary>
        public bool IsSystemCrawlerReinstall { get; set; }
        public virtual DateTime? LastBoot { get; set; }
        [TrackChanges]
        public virtual string Manufacturer { get; set; }
        public virtual ServiceWorkStatusType ServiceWorkStatus { get; set; }
        public virtual string RiverviewerClientId { get; set; }

        /// <summary>
        /// Returns ShortName when it is not null, otherwise LongName. Because ?? tests only for
        /// null, an empty ShortName is returned as it is, and when both are null the result is
        /// null.
        /// </summary>
        public override string ToString()
            => ShortName ?? LongName;

        public virtual bool? HasTpmModule { get; set; }

        public virtual string BitlockerPassword { get; set; }

        /// <summary>
        /// Nullable enum, so having no value is distinct from every member of the enum.
        /// </summary>
        public virtual AssetManagementBitlockerEncryptionMethod? BitlockerEncryption { get; set; }

        /// <summary>
        /// Wenn true wird beim ersten Serverstart die Checks direkt geschedult.
        /// </summary>
        public virtual bool ExecuteChecksImmediately { get; set; }

        public virtual string PublicIpAddress { get; set; }

        public virtual string TpmVersion { get; set; }

        public virtual string TeamviewerClientId { get; set; }

        public virtual string CometDeviceId { get; set; }

        /// <summary>
        /// RebootPending is a plain bool, so it reads false until set.
        /// </summary>
        public virtual bool RebootPending { get; set; }
    }
}
