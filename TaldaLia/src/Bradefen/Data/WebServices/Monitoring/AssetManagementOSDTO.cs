/*
 * Carries the operating system reported for one device as a data contract implementing
 * IAssetManagementOS. It holds name and versions, licensing, install and boot times, locale and
 * time zone settings, and memory and drive details. Every property is a [DataMember]
 * auto-property, so the class passes values along without computing or validating any of them.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementOSDTO : BaseDTO, IAssetManagementOS
    {
        [DataMember]
        public string ReportedOS { get; set; }

        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string OSArchitecture { get; set; }

        [DataMember]
        public string LicenseKey { get; set; }

        [DataMember]
        public string LicenseType { get; set; }

        [DataMember]
        public string CsdVersion { get; set; }

        [DataMember]
        public string SupportedOS { get; set; }

        /// <summary>
        /// Both timestamps are nullable, so a missing boot or install time stays null instead of
        /// becoming DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? LastBootupTime { get; set; }

        [DataMember]
        public DateTime? InstallDate { get; set; }

        [DataMember]
        public string Publisher { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string BootDevice { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string CurrentTimeZone { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Free physical memory is a string rather than a number, so no unit or arithmetic applies
        /// here.
        /// </summary>
        [DataMember]
        public string FreePhysicalMemory { get; set; }

        /// <summary>
        /// These numeric codes are nullable ints stored as given; nothing here maps them to names.
        /// </summary>
        [DataMember]
        public int? OSLanguage { get; set; }

        [DataMember]
        public int? OSProductSuite { get; set; }

        [DataMember]
        public int? OSType { get; set; }

        [DataMember]
        public int? ProductType { get; set; }

        [DataMember]
        public string RegisteredUser { get; set; }

        /// <summary>
        /// Major and minor service pack numbers are separate nullable ints, so either can be absent
        /// on its own.
        /// </summary>
        [DataMember]
        public int? ServicePackMajorVersion { get; set; }

        [DataMember]
        public int? ServicePackMinorVersion { get; set; }

        [DataMember]
        public string SystemDrive { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }

        [DataMember]
        public string DisplayVersion { get; set; }
    }
}
