/*
 * Maps the mapped network drive entity to its table for NHibernate, with I3D as identifier and
 * each property in a column named after it. The owning device is kept only as the key DeviceI3D,
 * so loading a drive loads no device. Only InstallDate and StatusInfo are marked Nullable here.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A mapped network drive of a device.
/// Names: table named by update scripts 10127 and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementMappedDriveMaps : ClassMap<AssetManagementMappedDrive>
{
    public AssetManagementMappedDriveMaps()
    {
        Table("AssetManagementMappedDrive");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.RemotePath).Column("RemotePath");
        Map(m => m.DriveName).Column("DriveName");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Description).Column("Description");
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.FileSystem).Column("FileSystem");
        Map(m => m.FreeSpace).Column("FreeSpace");
        // A drive with no install date can be stored with NULL in this column.
        Map(m => m.InstallDate).Column("InstallDate").Nullable();
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.SystemName).Column("SystemName");
        Map(m => m.VolumeSerialNumber).Column("VolumeSerialNumber");
        Map(m => m.Space).Column("Space");
        Map(m => m.Path).Column("Path");
    }
}
