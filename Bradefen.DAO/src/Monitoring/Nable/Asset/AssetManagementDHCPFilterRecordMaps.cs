using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A filter record of an inventoried DHCP server.
/// Names: table chosen here after its neighbours AssetManagementDHCPServerConfigurations (update script 50846) and AssetManagementDHCPServerSubnetOptions (10116); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPFilterRecordMaps : ClassMap<AssetManagementDHCPFilterRecord>
{
    public AssetManagementDHCPFilterRecordMaps()
    {
        Table("AssetManagementDHCPFilterRecords");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerConfigurationI3D).Column("ServerConfigurationI3D").Nullable();
        Map(m => m.FilterRecordComment).Column("FilterRecordComment");
        Map(m => m.FilterRecordIsWildcard).Column("FilterRecordIsWildcard");
        Map(m => m.FilterRecordPattern).Column("FilterRecordPattern");
    }
}
