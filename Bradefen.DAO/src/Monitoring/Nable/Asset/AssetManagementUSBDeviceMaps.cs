using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A USB device of a device.
/// Names: table named by update scripts 10127 and 50890; columns after the properties (chosen here).
/// </summary>
public class AssetManagementUSBDeviceMaps : ClassMap<AssetManagementUSBDevice>
{
    public AssetManagementUSBDeviceMaps()
    {
        Table("AssetManagementUSBDevice");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Caption).Column("Caption");
        Map(m => m.Status).Column("Status");
        Map(m => m.Manufacturer).Column("Manufacturer");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.StatusInfo).Column("StatusInfo").Nullable();
        Map(m => m.SystemName).Column("SystemName");
        Map(m => m.TimeOfLastReset).Column("TimeOfLastReset").Nullable();
    }
}
