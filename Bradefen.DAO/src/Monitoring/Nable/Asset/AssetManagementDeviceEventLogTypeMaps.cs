using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An event log of a device and whether it is read.
/// Names: table named by update script 50143; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceEventLogTypeMaps : ClassMap<AssetManagementDeviceEventLogType>
{
    public AssetManagementDeviceEventLogTypeMaps()
    {
        Table("AssetManagementDeviceEventLogTypes");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.EventLogType).Column("EventLogType");
        Map(m => m.IsActive).Column("IsActive");
    }
}
