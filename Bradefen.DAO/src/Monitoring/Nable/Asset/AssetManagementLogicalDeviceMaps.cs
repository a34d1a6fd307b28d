/*
 * Tells NHibernate how to load and save a logical drive entity: one table, the I3D column as
 * identifier, and every other listed property in a column of the same name. The drive's device is
 * held only as the plain key DeviceI3D, not as a mapped reference, so no device is loaded with a
 * drive. Each column name is given as an explicit string, so renaming a property leaves its column
 * unchanged.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.Bitlocker;
using Bradefen.Interfaces.LogicalDevice;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A logical drive (volume) of a device.
/// Names: table from update script 10127, DeviceI3D, BitlockerStatus and DriveType from 50757; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementLogicalDeviceMaps : ClassMap<AssetManagementLogicalDevice>
{
    public AssetManagementLogicalDeviceMaps()
    {
        Table("AssetManagementLogicalDevice");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VolumeName).Column("VolumeName");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.FreeCapacity).Column("FreeCapacity");
        Map(m => m.MaxCapacity).Column("MaxCapacity");
        // IsEncrypted, Automount, SerialNumber, StatusInfo and DriveType are marked Nullable. The
        // other columns carry no such mark in this map.
        Map(m => m.IsEncrypted).Column("IsEncrypted").Nullable();
        Map(m => m.Automount).Column("Automount").Nullable();
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.FileSystem).Column("FileSystem");
        Map(m => m.Name).Column("Name");
        Map(m => m.SerialNumber).Column("SerialNumber").Nullable();
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.PersistentVolumeID).Column("PersistentVolumeID");
        // BitlockerStatus and DriveType are read and written through the custom types
        // AssetManagementBitlockerLockStatus and LogicalDeviceDriveType. Changing those types
        // changes how stored values are read back.
        Map(m => m.BitlockerStatus).Column("BitlockerStatus").CustomType<AssetManagementBitlockerLockStatus>();
        Map(m => m.DriveType).Column("DriveType").CustomType<LogicalDeviceDriveType>().Nullable();
    }
}
