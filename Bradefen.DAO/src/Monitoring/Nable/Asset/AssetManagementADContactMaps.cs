/*
 * Maps contact objects from a customer's Active Directory to one flat table with explicit column
 * names. Customer, site and organizational unit are kept as nullable numeric columns, not
 * associations.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A contact object of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADContactsTable) and 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADContactMaps : ClassMap<AssetManagementADContact>
{
    public AssetManagementADContactMaps()
    {
        Table("AssetManagementADContacts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Displayname).Column("Displayname");
        Map(m => m.Distinguishedname).Column("Distinguishedname");
        Map(m => m.Email).Column("Email");
        // Memberof gets length int.MaxValue, so NHibernate maps it to an unbounded text type
        // instead of a string of the default width.
        Map(m => m.Memberof).Column("Memberof").Length(int.MaxValue);
        Map(m => m.Name).Column("Name");
        Map(m => m.Objectcategory).Column("Objectcategory");
        Map(m => m.Objectclass).Column("Objectclass");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Samaccountname).Column("Samaccountname");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        // Among the directory attributes, only the change and creation times may be NULL, so their
        // properties need nullable date types.
        Map(m => m.Whenchanged).Column("Whenchanged").Nullable();
        Map(m => m.Whencreated).Column("Whencreated").Nullable();
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
    }
}
