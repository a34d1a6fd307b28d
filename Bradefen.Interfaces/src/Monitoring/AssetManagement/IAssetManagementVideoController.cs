/*
 * Declares a video controller entry: name, description, adapter RAM, identifiers, driver date and
 * version, install date, status and system name.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementVideoController
    {
        string Name { get; set; }
        string Description { get; set; }
        /// <summary>
        /// AdapterRam is a string, so numeric use needs parsing.
        /// </summary>
        string AdapterRam { get; set; }
        string VideoControllerId { get; set; }
        int DeviceI3D { get; set; }
        string DeviceID { get; set; }
        DateTime? DriverDate { get; set; }
        string DriverVersion { get; set; }
        DateTime? InstallDate { get; set; }
        string Status { get; set; }
        int? StatusInfo { get; set; }
        string SystemName { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
