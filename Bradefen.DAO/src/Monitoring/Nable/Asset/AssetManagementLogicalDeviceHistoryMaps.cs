using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A dated snapshot of a device's logical drive. Table AssetManagementLogicalDeviceHistory from update scripts 10127 and
/// 50890 (DeviceI3D); the other columns after the properties and the logical drive's map (chosen here). The emergency
/// plan count is not stored, as on the logical drive.
/// </summary>
public class AssetManagementLogicalDeviceHistoryMaps : BaseMaps<AssetManagementLogicalDeviceHistory>
{
    public AssetManagementLogicalDeviceHistoryMaps()
    {
        Table("AssetManagementLogicalDeviceHistory");
        Map(x => x.DeviceI3D);
        Map(x => x.LogicalDeviceI3D);
        Map(x => x.HistoryDate).Nullable();
        Map(x => x.VolumeName);
        Map(x => x.FreeCapacity);
        Map(x => x.MaxCapacity);
        Map(x => x.IsEncrypted).Nullable();
        Map(x => x.Automount).Nullable();
        Map(x => x.DeviceID);
        Map(x => x.FileSystem);
        Map(x => x.Name);
        Map(x => x.SerialNumber).Nullable();
        Map(x => x.Status);
        Map(x => x.StatusInfo).Nullable();
        Map(x => x.PersistentVolumeID);
        Map(x => x.BitlockerStatus).CustomType<AssetManagementBitlockerLockStatus>();
        Map(x => x.DriveType).CustomType<LogicalDeviceDriveType>().Nullable();
    }
}
