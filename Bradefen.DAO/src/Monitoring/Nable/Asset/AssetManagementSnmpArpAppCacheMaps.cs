using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An ARP cache entry read from an SNMP device.
/// Names: table named by update script 50019; columns after the properties (chosen here).
/// </summary>
public class AssetManagementSnmpArpAppCacheMaps : ClassMap<AssetManagementSnmpArpAppCache>
{
    public AssetManagementSnmpArpAppCacheMaps()
    {
        Table("AssetManagementSnmpArpAppCaches");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SnmpDetailI3D).Column("SnmpDetailI3D");
        Map(m => m.IpAddress).Column("IpAddress");
        Map(m => m.MacAddress).Column("MacAddress");
        Map(m => m.AppCacheType).Column("AppCacheType");
        Map(m => m.IsActive).Column("IsActive");
    }
}
