/*
 * Declares an operating system entry: reported and supported OS, version, architecture, license
 * fields, boot and install times, locale, memory and service pack details.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementOS
    {
        string ReportedOS { get; set; }
        string Version { get; set; }
        string SerialNumber { get; set; }
        string OSArchitecture { get; set; }
        string LicenseKey { get; set; }
        string LicenseType { get; set; }
        string CsdVersion { get; set; }
        string SupportedOS { get; set; }
        /// <summary>
        /// Both timestamps are nullable, so an unknown boot or install time stays null instead of
        /// defaulting to DateTime.MinValue.
        /// </summary>
        DateTime? LastBootupTime { get; set; }
        DateTime? InstallDate { get; set; }
        string Publisher { get; set; }
        int DeviceI3D { get; set; }
        string BootDevice { get; set; }
        string CountryCode { get; set; }
        string CurrentTimeZone { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Free memory is a string, so any arithmetic or comparison on it must parse it first.
        /// </summary>
        string FreePhysicalMemory { get; set; }
        /// <summary>
        /// These four codes are nullable ints, so null marks a value that was not reported.
        /// </summary>
        int? OSLanguage { get; set; }
        int? OSProductSuite { get; set; }
        int? OSType { get; set; }
        int? ProductType { get; set; }
        string RegisteredUser { get; set; }
        /// <summary>
        /// The service pack level is split into a nullable major and minor int.
        /// </summary>
        int? ServicePackMajorVersion { get; set; }
        int? ServicePackMinorVersion { get; set; }
        string SystemDrive { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
