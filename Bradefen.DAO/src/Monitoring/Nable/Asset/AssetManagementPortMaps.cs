using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An open port of a device.
/// Names: table named by update scripts 10127 and 50888; columns after the properties (chosen here).
/// </summary>
public class AssetManagementPortMaps : ClassMap<AssetManagementPort>
{
    public AssetManagementPortMaps()
    {
        Table("AssetManagementPort");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ServiceName).Column("ServiceName");
        Map(m => m.port).Column("port");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.DHCPEnabled).Column("DHCPEnabled").Nullable();
        Map(m => m.DHCPLeaseExpires).Column("DHCPLeaseExpires").Nullable();
        Map(m => m.DNSDomain).Column("DNSDomain");
        Map(m => m.DNSDomainSuffixSearchOrderPrimary).Column("DNSDomainSuffixSearchOrderPrimary");
        Map(m => m.DNSDomainSuffixSearchOrderSecondary).Column("DNSDomainSuffixSearchOrderSecondary");
        Map(m => m.DNSHostName).Column("DNSHostName");
    }
}
