/*
 * Maps the inetOrgPerson entity to its table for NHibernate: Fluent NHibernate runs this
 * constructor when it builds the session factory, and each call binds one property to a column.
 * Every Column string repeats its property's name. Keep the string when renaming a property, or
 * the mapping will point at a different column.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inetOrgPerson object of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADInetOrgPersonsTable) and 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADInetOrgPersonMaps : ClassMap<AssetManagementADInetOrgPerson>
{
    public AssetManagementADInetOrgPersonMaps()
    {
        Table("AssetManagementADInetOrgPersons");
        Id(m => m.I3D).Column("I3D");
        // Nullable marks the customer and site ids as optional in the mapping. Whether an entity
        // value can actually be null depends on its property type.
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        // Length(int.MaxValue) lifts the default string length so the group list is not cut short.
        // Such a length is treated as a large text column rather than a sized string.
        Map(m => m.Memberof).Column("Memberof").Length(int.MaxValue);
        Map(m => m.Accountexpires).Column("Accountexpires");
        Map(m => m.Badpasswordtime).Column("Badpasswordtime");
        Map(m => m.Lockouttime).Column("Lockouttime");
        Map(m => m.Mail).Column("Mail");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Pwdlastset).Column("Pwdlastset");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        Map(m => m.Adspath).Column("Adspath");
        Map(m => m.Badpwdcount).Column("Badpwdcount");
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Codepage).Column("Codepage");
        Map(m => m.Countrycode).Column("Countrycode");
        Map(m => m.Description).Column("Description");
        Map(m => m.Displayname).Column("Displayname");
        Map(m => m.Distinguishedname).Column("Distinguishedname");
        Map(m => m.Instancetype).Column("Instancetype");
        Map(m => m.Iscriticalsystemobject).Column("Iscriticalsystemobject");
        Map(m => m.Msexchalobjectversion).Column("Msexchalobjectversion");
        Map(m => m.Name).Column("Name");
        Map(m => m.Objectcategory).Column("Objectcategory");
        Map(m => m.Objectclass).Column("Objectclass");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Primarygroupid).Column("Primarygroupid");
        Map(m => m.Samaccounttype).Column("Samaccounttype");
        Map(m => m.Useraccountcontrol).Column("Useraccountcontrol");
        // Only the two timestamps and the Customer, CustomerSite and OrganizationalUnit ids are
        // flagged Nullable here.
        Map(m => m.Whenchanged).Column("Whenchanged").Nullable();
        Map(m => m.Whencreated).Column("Whencreated").Nullable();
        Map(m => m.Samaccountname).Column("Samaccountname");
        // The unit is stored as a plain id, not a References, so loading a person loads no unit.
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
    }
}
