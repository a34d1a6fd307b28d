/*
 * One logical drive or volume of a device, tied to it by DeviceI3D. Capacity is a string, and
 * Automount, SerialNumber and StatusInfo are nullable. BitlockerStatus is a non-nullable enum, so
 * an unset value is that enum's default.
 */
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementLogicalDevice
    {
        string VolumeName { get; set; }

        string MaxCapacity { get; set; }

        int DeviceI3D { get; set; }

        Nullable<bool> Automount { get; set; }
        string DeviceID { get; set; }
        string FileSystem { get; set; }
        string Name { get; set; }
        Nullable<int> SerialNumber { get; set; }
        string Status { get; set; }
        Nullable<int> StatusInfo { get; set; }
        string PersistentVolumeID { get; set; }
        int EmergencyPlanCount { get; set; }

        Bitlocker.AssetManagementBitlockerLockStatus BitlockerStatus { get; set; }

        /// <summary>
        /// Nullable, so null and Unknown (0) are two distinct states.
        /// </summary>
        LogicalDeviceDriveType? DriveType { get; set; }
    }
}
