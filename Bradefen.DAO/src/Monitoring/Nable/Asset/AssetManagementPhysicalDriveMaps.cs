using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A physical drive of a device.
/// Names: table named by update scripts 10127 and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementPhysicalDriveMaps : ClassMap<AssetManagementPhysicalDrive>
{
    public AssetManagementPhysicalDriveMaps()
    {
        Table("AssetManagementPhysicalDrive");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.ModelNumber).Column("ModelNumber");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Description).Column("Description");
        Map(m => m.DeviceID).Column("DeviceID");
        Map(m => m.Name).Column("Name");
        Map(m => m.Status).Column("Status");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.SystemName).Column("SystemName");
        Map(m => m.IsPrimaryDrive).Column("IsPrimaryDrive");
        Map(m => m.Capacity).Column("Capacity");
    }
}
