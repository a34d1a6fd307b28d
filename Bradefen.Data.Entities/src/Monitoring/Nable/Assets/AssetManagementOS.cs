/*
 * Holds operating system details for one device: reported name, version, architecture, license
 * data, boot and install times, language and service pack numbers. It derives from BaseEntity, is
 * Serializable, and adds only a ToString override; every property is virtual.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementOS : BaseEntity
    {
        public virtual string ReportedOS
        {
            get; set;
        }

        public virtual string Version
        {
            get; set;
        }

        public virtual string SerialNumber
        {
            get; set;
        }

        public virtual string OSArchitecture
        {
            get; set;
        }

        /// <summary>
        /// LicenseKey and LicenseType are free text with no format check here.
        /// </summary>
        public virtual string LicenseKey
        {
            get; set;
        }

        public virtual string LicenseType
        {
            get; set;
        }

        public virtual string CsdVersion
        {
            get; set;
        }

        public virtual string SupportedOS
        {
            get; set;
        }

        /// <summary>
        /// Nullable DateTime values; null means the time was not provided, which is distinct from
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime? LastBootupTime
        {
            get; set;
        }

        public virtual DateTime? InstallDate
        {
            get; set;
        }

        public virtual string Publisher
        {
            get; set;
        }

        public virtual string BootDevice
        {
            get; set;
        }

        public virtual string CountryCode
        {
            get; set;
        }

        public virtual string CurrentTimeZone
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        /// <summary>
        /// FreePhysicalMemory is a string, not a number, so arithmetic needs parsing first, and no
        /// unit is stated.
        /// </summary>
        public virtual string FreePhysicalMemory
        {
            get; set;
        }

        /// <summary>
        /// OSLanguage, OSProductSuite, OSType and ProductType are nullable ints stored as raw
        /// codes; this class gives them no meaning.
        /// </summary>
        public virtual int? OSLanguage
        {
            get; set;
        }

        public virtual int? OSProductSuite
        {
            get; set;
        }

        public virtual int? OSType
        {
            get; set;
        }

        public virtual int? ProductType
        {
            get; set;
        }

        public virtual string RegisteredUser
        {
            get; set;
        }

        /// <summary>
        /// The service pack major and minor numbers are separate nullable ints, and either may be
        /// null on its own.
        /// </summary>
        public virtual int? ServicePackMajorVersion
        {
            get; set;
        }

        public virtual int? ServicePackMinorVersion
        {
            get; set;
        }

        public virtual string SystemDrive
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        public virtual string DisplayVersion
        {
            get; set;
        }

        /// <summary>
        /// Returns ReportedOS unchanged, so null when unset.
        /// </summary>
        public override string ToString()
        {
            return this.ReportedOS;
        }
    }
}
