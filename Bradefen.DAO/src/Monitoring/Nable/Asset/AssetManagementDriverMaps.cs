using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A driver of a device (table AssetManagementDrivers, named by the update statement AddColumnsToAssetManagementDriversTable; its columns carry
/// the names of the properties).
/// </summary>
public class AssetManagementDriverMaps : ClassMap<AssetManagementDriver>
{
    public AssetManagementDriverMaps()
    {
        Table("AssetManagementDrivers");
        Id(x => x.I3D);
        Map(x => x.DeviceI3D);
        Map(x => x.Caption);
        Map(x => x.Description);
        Map(x => x.InstallDate);
        Map(x => x.DriverState);
        Map(x => x.CreationClassName);
        Map(x => x.DriverVersion);
        Map(x => x.DisplayName);
        Map(x => x.StartMode);
        Map(x => x.StartName);
        Map(x => x.Status);
    }
}
