using Bradefen.Data.Entities.Monitoring.Nable.Assets.Network;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Network;

/// <summary>
/// A port of a switch.
/// Names: table and PortEncoding (NVARCHAR(1024)) from update script 50729; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementSwitchPortMaps : ClassMap<AssetManagementSwitchPort>
{
    public AssetManagementSwitchPortMaps()
    {
        Table("AssetManagementSwitchPorts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SwitchI3D).Column("SwitchI3D");
        Map(m => m.PortID).Column("PortID");
        Map(m => m.PortEncoding).Column("PortEncoding").Length(1024);
        Map(m => m.Type).Column("Type").CustomType<SwitchPortSettings>();
    }
}
