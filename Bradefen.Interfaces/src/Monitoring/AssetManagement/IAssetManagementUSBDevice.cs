/*
 * Declares a USB device entry: caption, name, maker, status text and code, system name and time of
 * last reset.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementUSBDevice
    {
        string Caption { get; set; }
        string Status { get; set; }
        string Manufacturer { get; set; }
        int DeviceI3D { get; set; }
        string Name { get; set; }
        int? StatusInfo { get; set; }
        string SystemName { get; set; }
        /// <summary>
        /// TimeOfLastReset is nullable, so an unknown reset time stays null.
        /// </summary>
        DateTime? TimeOfLastReset { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
