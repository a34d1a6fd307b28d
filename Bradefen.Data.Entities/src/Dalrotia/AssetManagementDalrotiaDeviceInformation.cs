/*
 * Holds per-device Dalrotia client status: license hash and expiration, product version and
 * install path, file, e-mail and URL counters, last scanned or detected items, and the latest scan
 * and update results. Counters are ints that read 0 when unset, while the dates are nullable so an
 * absent value stays null.
 */
using System;

namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaDeviceInformation : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual string LicenseKeyFileHash { get; set; }
        public virtual bool UpdateRequired { get; set; }
        public virtual string ProductVersion { get; set; }
        public virtual int FilesInQuarantine { get; set; }
        public virtual int FilesSuspicious { get; set; }
        public virtual int FilesRemoved { get; set; }
        public virtual int FilesRepaired { get; set; }
        public virtual int FilesRenamed { get; set; }
        public virtual int FilesDetected { get; set; }
        public virtual string LastFileScanned { get; set; }
        public virtual string LastFileDetected { get; set; }
        public virtual string LastDetectionGuard { get; set; }
        public virtual string LastDetectionMailGuard { get; set; }
        public virtual int EmailsScanned { get; set; }
        public virtual int EmailsDetected { get; set; }
        public virtual int EmailsSuspicious { get; set; }
        public virtual int EmailsSent { get; set; }
        public virtual int EmailsReceived { get; set; }
        public virtual string LastDetectionWebGuard { get; set; }
        public virtual string LastUrlScanned { get; set; }
        public virtual string LastUrlDetected { get; set; }
        public virtual int URLsScanned { get; set; }
        public virtual int URLsDetected { get; set; }
        public virtual int URLsBlocked { get; set; }
        public virtual int URLsIgnored { get; set; }
        public virtual int FoldersScanned { get; set; }
        public virtual int ObjectsScanned { get; set; }
        public virtual int NumberWarnings { get; set; }
        public virtual DateTime? ScanDate { get; set; }
        /// <summary>
        /// Durations are strings rather than TimeSpan, so sums or comparisons need parsing first;
        /// ScanDate and UpdateDate beside them are nullable.
        /// </summary>
        public virtual string ScanDuration { get; set; }
        public virtual int FilesScanned { get; set; }
        public virtual string LastDetectionScanner { get; set; }
        public virtual int SizeOfDownloadedItems { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual string UpdateDuration { get; set; }
        public virtual int FilesUpdated { get; set; }
        /// <summary>
        /// A plain bool, so an unset value reads false and cannot be told apart from an explicit
        /// false; UpdateDate is nullable instead.
        /// </summary>
        public virtual bool UpdateSuccessful { get; set; }
        public virtual DateTime? LicenseExpiration { get; set; }
        public virtual Bradefen.Interfaces.Dalrotia.DalrotiaProductVersionEnum ProductID { get; set; }
        public virtual string InstallPath { get; set; }

        /// <summary>
        /// Nullable&lt;int&gt; is the same as int?; null means no template reference is stored for
        /// this device.
        /// </summary>
        public virtual Nullable<int> TemplateI3D { get; set; }
    }
}
