using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An address reservation of a DHCP subnet.
/// Names: table chosen here after its neighbours AssetManagementDHCPServerConfigurations (update script 50846) and AssetManagementDHCPServerSubnetOptions (10116); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerSubnetReservationsHostInfoMaps : ClassMap<AssetManagementDHCPServerSubnetReservationsHostInfo>
{
    public AssetManagementDHCPServerSubnetReservationsHostInfoMaps()
    {
        Table("AssetManagementDHCPServerSubnetReservationsHostInfos");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerSubnetInfoI3D).Column("ServerSubnetInfoI3D").Nullable();
        Map(m => m.ReservationsHostInfoComment).Column("ReservationsHostInfoComment");
        Map(m => m.ReservationsHostInfoIPv4).Column("ReservationsHostInfoIPv4");
        Map(m => m.ReservationsHostInfoIsReserved).Column("ReservationsHostInfoIsReserved");
        Map(m => m.ReservationsHostInfoLeaseExpires).Column("ReservationsHostInfoLeaseExpires");
        Map(m => m.ReservationsHostInfoMAC).Column("ReservationsHostInfoMAC");
        Map(m => m.ReservationsHostInfoMask).Column("ReservationsHostInfoMask");
        Map(m => m.ReservationsHostInfoName).Column("ReservationsHostInfoName");
    }
}
