using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried Exchange server of a customer.
/// Names: table named by update script 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExServerMaps : ClassMap<AssetManagementExServer>
{
    public AssetManagementExServerMaps()
    {
        Table("AssetManagementExServers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.Domain).Column("Domain");
        Map(m => m.OrganizationalUnit).Column("OrganizationalUnit");
        Map(m => m.IdentityValue).Column("IdentityValue");
        Map(m => m.GuidIdentifier).Column("GuidIdentifier");
        Map(m => m.LastUpdate).Column("LastUpdate").Nullable();
    }
}
