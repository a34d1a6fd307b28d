using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A subnet (scope) of an inventoried DHCP server.
/// Names: table chosen here after its neighbours AssetManagementDHCPServerConfigurations (update script 50846) and AssetManagementDHCPServerSubnetOptions (10116); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerSubnetInfoMaps : ClassMap<AssetManagementDHCPServerSubnetInfo>
{
    public AssetManagementDHCPServerSubnetInfoMaps()
    {
        Table("AssetManagementDHCPServerSubnetInfos");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerConfigurationI3D).Column("ServerConfigurationI3D").Nullable();
        Map(m => m.Subnet).Column("Subnet");
        Map(m => m.SubNetName).Column("SubNetName");
        Map(m => m.SubNetStatus).Column("SubNetStatus");
        Map(m => m.SubNetMask).Column("SubNetMask");
        Map(m => m.SubNetLeaseDuration).Column("SubNetLeaseDuration");
        Map(m => m.SubNetOfferDelay).Column("SubNetOfferDelay");
    }
}
