using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A lease of a DHCP subnet.
/// Names: table chosen here after its neighbours AssetManagementDHCPServerConfigurations (update script 50846) and AssetManagementDHCPServerSubnetOptions (10116); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerSubnetLeaseInfoMaps : ClassMap<AssetManagementDHCPServerSubnetLeaseInfo>
{
    public AssetManagementDHCPServerSubnetLeaseInfoMaps()
    {
        Table("AssetManagementDHCPServerSubnetLeaseInfos");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerSubnetInfoI3D).Column("ServerSubnetInfoI3D").Nullable();
        Map(m => m.LeaseHostInfoComment).Column("LeaseHostInfoComment");
        Map(m => m.LeaseHostInfoIPv4).Column("LeaseHostInfoIPv4");
        Map(m => m.LeaseHostInfoIsReserved).Column("LeaseHostInfoIsReserved");
        Map(m => m.LeaseHostInfoLeaseExpires).Column("LeaseHostInfoLeaseExpires");
        Map(m => m.LeaseHostInfoMAC).Column("LeaseHostInfoMAC");
        Map(m => m.LeaseHostInfoMask).Column("LeaseHostInfoMask");
        Map(m => m.LeaseHostInfoName).Column("LeaseHostInfoName");
    }
}
