using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried SQL Server of a customer.
/// Names: table named by update script 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementSQLServerMaps : ClassMap<AssetManagementSQLServer>
{
    public AssetManagementSQLServerMaps()
    {
        Table("AssetManagementSQLServers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.DeviceName).Column("DeviceName");
        Map(m => m.DeviceIPAddress).Column("DeviceIPAddress");
        Map(m => m.ServerInformation).Column("ServerInformation").Length(int.MaxValue);
        Map(m => m.Version).Column("Version");
        Map(m => m.IsClustred).Column("IsClustred");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}
