using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Data.WebServices.Monitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A zone of an inventoried DNS server.
/// Names: table chosen here after its neighbour AssetManagementDNSServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementDNSZoneMaps : ClassMap<AssetManagementDNSZone>
{
    public AssetManagementDNSZoneMaps()
    {
        Table("AssetManagementDNSZones");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DNSServerI3D).Column("DNSServerI3D");
        Map(m => m.ZoneName).Column("ZoneName");
        Map(m => m.ZoneType).Column("ZoneType").CustomType<DNSZoneTypes>();
        Map(m => m.IsAutoCreated).Column("IsAutoCreated").Nullable();
        Map(m => m.IsDsIntegrated).Column("IsDsIntegrated").Nullable();
        Map(m => m.IsReverseLookupZone).Column("IsReverseLookupZone").Nullable();
        Map(m => m.IsSigned).Column("IsSigned").Nullable();
    }
}
