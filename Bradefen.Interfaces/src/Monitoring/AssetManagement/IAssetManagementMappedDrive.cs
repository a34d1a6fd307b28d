/*
 * A network-mapped drive of a device, with remote path and drive name, tied by DeviceI3D.
 * FreeSpace is text, while InstallDate and StatusInfo are nullable; names such as
 * VolumeSerialNumber and SystemName match properties of WMI's Win32_MappedLogicalDisk.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementMappedDrive
    {
        string RemotePath { get; set; }

        string DriveName { get; set; }

        int DeviceI3D { get; set; }

        string Description { get; set; }
        string DeviceID { get; set; }
        string FileSystem { get; set; }
        string FreeSpace { get; set; }
        System.Nullable<System.DateTime> InstallDate { get; set; }
        string Status { get; set; }
        System.Nullable<int> StatusInfo { get; set; }
        string SystemName { get; set; }
        string VolumeSerialNumber { get; set; }

        int EmergencyPlanCount { get; set; }
    }
}
