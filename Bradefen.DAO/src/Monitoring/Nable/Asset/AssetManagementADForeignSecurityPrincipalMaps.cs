/*
 * Maps foreign security principals from a customer's Active Directory to one flat table. Each
 * column name is written out to match its property, and the customer, site and organizational unit
 * are held as nullable numeric columns rather than associations.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A foreign security principal of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADForeignSecurityPrincipalsTable) and 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADForeignSecurityPrincipalMaps : ClassMap<AssetManagementADForeignSecurityPrincipal>
{
    public AssetManagementADForeignSecurityPrincipalMaps()
    {
        Table("AssetManagementADForeignSecurityPrincipals");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Description).Column("Description");
        Map(m => m.Distinguishedname).Column("Distinguishedname");
        Map(m => m.Instancetype).Column("Instancetype");
        Map(m => m.Iscriticalsystemobject).Column("Iscriticalsystemobject");
        Map(m => m.Name).Column("Name");
        Map(m => m.Objectcategory).Column("Objectcategory");
        Map(m => m.Objectclass).Column("Objectclass");
        Map(m => m.Objectguid).Column("Objectguid");
        // The same Column strings appear in the sibling maps. A renamed property keeps its column
        // only while the string here is left unchanged.
        Map(m => m.Showinadvancedviewonly).Column("Showinadvancedviewonly");
        Map(m => m.Systemflags).Column("Systemflags");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        // The change and creation times may be NULL, so their properties need nullable date types,
        // or loading such a row fails.
        Map(m => m.Whenchanged).Column("Whenchanged").Nullable();
        Map(m => m.Whencreated).Column("Whencreated").Nullable();
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
    }
}
