/*
 * Declares a printer entry: name, driver, paper type, install time, job count, state and status
 * codes, queue and spool flags, share, path and port.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementPrinter
    {
        string Name { get; set; }
        /// <summary>
        /// Attributes, PrinterState and PrinterStatus are nullable int codes, and null means not
        /// reported.
        /// </summary>
        int? Attributes { get; set; }
        string CurrentPaperType { get; set; }
        string DeviceID { get; set; }
        string DriverName { get; set; }
        DateTime? InstallDate { get; set; }
        int? JobCountSinceLastReset { get; set; }
        int? PrinterState { get; set; }
        int? PrinterStatus { get; set; }
        string PrintProcessor { get; set; }
        bool? Queued { get; set; }
        string ShareName { get; set; }
        bool? SpoolEnabled { get; set; }
        string Status { get; set; }
        int? StatusInfo { get; set; }
        /// <summary>
        /// SystemDefault is a plain bool that defaults to false, unlike the nullable Queued and
        /// SpoolEnabled.
        /// </summary>
        bool SystemDefault { get; set; }
        string Path { get; set; }
        string Port { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
