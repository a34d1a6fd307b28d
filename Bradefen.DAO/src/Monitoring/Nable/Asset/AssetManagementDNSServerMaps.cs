using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried DNS server: table AssetManagementDNSServers and column CustomerI3D (update script 50846); the other
/// columns after the properties (chosen here).
/// </summary>
public class AssetManagementDNSServerMaps : ClassMap<AssetManagementDNSServer>
{
    public AssetManagementDNSServerMaps()
    {
        Table("AssetManagementDNSServers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ServerName).Column("ServerName");
        Map(m => m.IPAddress).Column("IPAddress");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}

/// <summary>
/// An inventoried DHCP server: table AssetManagementDHCPServerConfigurations and column CustomerI3D (update script
/// 50846); the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerConfigurationMaps : ClassMap<AssetManagementDHCPServerConfiguration>
{
    public AssetManagementDHCPServerConfigurationMaps()
    {
        Table("AssetManagementDHCPServerConfigurations");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ServerVersion).Column("ServerVersion");
        Map(m => m.ServerName).Column("ServerName");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}
