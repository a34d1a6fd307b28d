using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The settings of an inventoried DNS server.
/// Names: table chosen here after its neighbour AssetManagementDNSServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDNSServerSettingMaps : ClassMap<AssetManagementDNSServerSetting>
{
    public AssetManagementDNSServerSettingMaps()
    {
        Table("AssetManagementDNSServerSettings");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DNSServerI3D).Column("DNSServerI3D");
        Map(m => m.BindSecondaries).Column("BindSecondaries").Nullable();
        Map(m => m.BootMethod).Column("BootMethod");
        Map(m => m.EnableIPv6).Column("EnableIPv6").Nullable();
        Map(m => m.LocalNetPriority).Column("LocalNetPriority").Nullable();
        Map(m => m.VersionNumber).Column("VersionNumber");
        Map(m => m.RoundRobin).Column("RoundRobin").Nullable();
        Map(m => m.StrictFileParsing).Column("StrictFileParsing").Nullable();
    }
}
