using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// An IP address of a VLAN.
/// Names: table chosen here after the plural names of its neighbours (AssetManagementSwitchPorts, update script 50729); columns after the properties (chosen here).
/// </summary>
public class AssetManagementVLanIPMaps : ClassMap<AssetManagementVLanIP>
{
    public AssetManagementVLanIPMaps()
    {
        Table("AssetManagementVLanIPs");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.VLanI3D).Column("VLanI3D");
        Map(m => m.PrivateIPAddress).Column("PrivateIPAddress");
        Map(m => m.PublicIPAddress).Column("PublicIPAddress");
    }
}
