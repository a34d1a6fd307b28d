using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A restart of a device that was done or planned.
/// Names: table named by update script 50325 (CreateTableDeviceRestartHistory); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDeviceRestartHistoryMaps : ClassMap<AssetManagementDeviceRestartHistory>
{
    public AssetManagementDeviceRestartHistoryMaps()
    {
        Table("DeviceRestartHistory");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.DeviceRestartDateTime).Column("DeviceRestartDateTime");
        Map(m => m.RestartKind).Column("RestartKind").CustomType<AssetManagementDeviceRestartKind>();
        Map(m => m.Message).Column("Message").Length(int.MaxValue);
    }
}
