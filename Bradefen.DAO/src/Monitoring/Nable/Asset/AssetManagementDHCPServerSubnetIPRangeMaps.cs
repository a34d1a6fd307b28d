using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An address range of a DHCP subnet.
/// Names: table chosen here after its neighbours AssetManagementDHCPServerConfigurations (update script 50846) and AssetManagementDHCPServerSubnetOptions (10116); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerSubnetIPRangeMaps : ClassMap<AssetManagementDHCPServerSubnetIPRange>
{
    public AssetManagementDHCPServerSubnetIPRangeMaps()
    {
        Table("AssetManagementDHCPServerSubnetIPRanges");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerSubnetInfoI3D).Column("ServerSubnetInfoI3D").Nullable();
        Map(m => m.IpRangeHighAddress).Column("IpRangeHighAddress");
        Map(m => m.IpRangeLowAddress).Column("IpRangeLowAddress");
        Map(m => m.IpRangeType).Column("IpRangeType");
    }
}
