using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// An IP address of a public network.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementPublicNetworkIPMaps : ClassMap<AssetManagementPublicNetworkIP>
{
    public AssetManagementPublicNetworkIPMaps()
    {
        Table("AssetManagementPublicNetworkIPs");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.PublicNetworkI3D).Column("PublicNetworkI3D");
        Map(m => m.IPAddress).Column("IPAddress");
        Map(m => m.Comment).Column("Comment");
    }
}
