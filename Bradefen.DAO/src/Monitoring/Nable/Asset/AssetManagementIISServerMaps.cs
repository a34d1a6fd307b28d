using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried IIS server of a customer.
/// Names: table named by update script 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementIISServerMaps : ClassMap<AssetManagementIISServer>
{
    public AssetManagementIISServerMaps()
    {
        Table("AssetManagementIISServers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ServerName).Column("ServerName");
        Map(m => m.ServerIP).Column("ServerIP");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}
