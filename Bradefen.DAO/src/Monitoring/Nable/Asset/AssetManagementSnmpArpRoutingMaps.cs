using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A route read from an SNMP device.
/// Names: table named by update script 50019; columns after the properties (chosen here).
/// </summary>
public class AssetManagementSnmpArpRoutingMaps : ClassMap<AssetManagementSnmpArpRouting>
{
    public AssetManagementSnmpArpRoutingMaps()
    {
        Table("AssetManagementSnmpArpRoutings");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SnmpDetailI3D).Column("SnmpDetailI3D");
        Map(m => m.RoutingDestination).Column("RoutingDestination");
        Map(m => m.RoutingSubnet).Column("RoutingSubnet");
        Map(m => m.Gateway).Column("Gateway");
        Map(m => m.RoutingMetric).Column("RoutingMetric");
        Map(m => m.IsActive).Column("IsActive");
    }
}
