using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The time of the last inventory of a device, saved alone on the device row.
/// Names: table AssetManagementDevices (update scripts 10127, 50836); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceLastUpdateEntityMaps : ClassMap<AssetManagementDeviceLastUpdateEntity>
{
    public AssetManagementDeviceLastUpdateEntityMaps()
    {
        Table("AssetManagementDevices");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.LastUpdate).Column("LastUpdate");
    }
}
