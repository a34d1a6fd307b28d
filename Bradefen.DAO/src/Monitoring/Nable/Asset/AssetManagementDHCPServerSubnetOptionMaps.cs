using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An option of a DHCP server or subnet.
/// Names: table named by update script 10116; columns after the properties (chosen here).
/// </summary>
public class AssetManagementDHCPServerSubnetOptionMaps : ClassMap<AssetManagementDHCPServerSubnetOption>
{
    public AssetManagementDHCPServerSubnetOptionMaps()
    {
        Table("AssetManagementDHCPServerSubnetOptions");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServerSubnetInfoI3D).Column("ServerSubnetInfoI3D").Nullable();
        Map(m => m.ServerConfigurationI3D).Column("ServerConfigurationI3D").Nullable();
        Map(m => m.TypeID).Column("TypeID");
        Map(m => m.OptionID).Column("OptionID");
        Map(m => m.OptionValues).Column("OptionValues").Length(int.MaxValue);
        Map(m => m.Name).Column("Name");
    }
}
