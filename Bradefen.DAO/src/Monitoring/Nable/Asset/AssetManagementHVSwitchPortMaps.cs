/*
 * Maps AssetManagementHVSwitchPort entities to the AssetManagementHVSwitchPorts table through
 * Fluent NHibernate.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

public class AssetManagementHVSwitchPortMaps : ClassMap<AssetManagementHVSwitchPort>
{
    public AssetManagementHVSwitchPortMaps()
    {
        Table("AssetManagementHVSwitchPorts");
        Id(id => id.I3D);
        // The parent switch is kept as a raw key value rather than an association.
        Map(a => a.HVVirtualSwitchI3D).Column("HVVirtualSwitchI3D");
        Map(a => a.PortType).Column("PortType").Nullable();
    }
}
