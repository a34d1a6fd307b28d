/*
 * Maps the Active Directory user entity to its table for NHibernate. The constructor's calls are
 * read when the session factory is built, and each binds one property to the column of the same
 * name. Besides plain values, it sets a fixed length on ImmutableID, an unlimited length on
 * Memberof and a custom type on UserAccountControl.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A user of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADUsersTable) and 50846 (index on CustomerI3D), ImmutableID (NVARCHAR(100)) from 50819; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementADUserMaps : ClassMap<AssetManagementADUser>
{
    public AssetManagementADUserMaps()
    {
        Table("AssetManagementADUsers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        // Length(100) declares the string size to NHibernate, so values longer than 100 characters
        // do not fit the column.
        Map(m => m.ImmutableID).Column("ImmutableID").Length(100);
        Map(m => m.EmailID).Column("EmailID");
        Map(m => m.Name).Column("Name");
        Map(m => m.Accountexpires).Column("Accountexpires").Nullable();
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Displayname).Column("Displayname");
        Map(m => m.Distinguishedname).Column("Distinguishedname");
        Map(m => m.Lastlogontimestamp).Column("Lastlogontimestamp").Nullable();
        // The unlimited length keeps the group list from being cut to the default string size.
        Map(m => m.Memberof).Column("Memberof").Length(int.MaxValue);
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Pwdlastset).Column("Pwdlastset").Nullable();
        Map(m => m.Samaccountname).Column("Samaccountname");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        Map(m => m.Description).Column("Description");
        Map(m => m.Department).Column("Department");
        Map(m => m.PrivatePhoneNumber).Column("PrivatePhoneNumber");
        Map(m => m.MobilePhoneNumber).Column("MobilePhoneNumber");
        Map(m => m.PhoneNumber).Column("PhoneNumber");
        Map(m => m.Company).Column("Company");
        Map(m => m.Address).Column("Address");
        Map(m => m.Zip).Column("Zip");
        Map(m => m.City).Column("City");
        Map(m => m.FederalState).Column("FederalState");
        Map(m => m.Country).Column("Country");
        Map(m => m.Title).Column("Title");
        Map(m => m.IsAdministrator).Column("IsAdministrator").Nullable();
        // CustomType<UserAccountControl>() makes NHibernate convert this column through that type
        // instead of the property's default mapping. Changing that type changes how stored values
        // are read and written.
        Map(m => m.UserAccountControl).Column("UserAccountControl").CustomType<UserAccountControl>();
        Map(m => m.WhenChanged).Column("WhenChanged").Nullable();
        Map(m => m.WhenCreated).Column("WhenCreated").Nullable();
        // The organizational unit is kept as an id column, not an association, so loading a user
        // issues no join for it.
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
        Map(m => m.FirstName).Column("FirstName");
    }
}
