/*
 * Maps groups from a customer's Active Directory to one flat table with explicit column names.
 * Customer, site and organizational unit are nullable numeric columns rather than associations, so
 * loading a group loads no related rows.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A group of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADGroupsTable) and 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADGroupMaps : ClassMap<AssetManagementADGroup>
{
    public AssetManagementADGroupMaps()
    {
        Table("AssetManagementADGroups");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.GroupName).Column("GroupName");
        Map(m => m.DistinguishedName).Column("DistinguishedName");
        // MemberOf uses length int.MaxValue, which NHibernate maps to an unbounded text type
        // instead of its default string width.
        Map(m => m.MemberOf).Column("MemberOf").Length(int.MaxValue);
        Map(m => m.SamAccountName).Column("SamAccountName");
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        // Loading a row with a NULL change or creation time needs nullable date properties.
        Map(m => m.Whenchanged).Column("Whenchanged").Nullable();
        Map(m => m.Whencreated).Column("Whencreated").Nullable();
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
    }
}
