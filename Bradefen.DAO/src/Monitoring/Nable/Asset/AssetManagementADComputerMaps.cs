/*
 * Maps computer objects from a customer's Active Directory to one flat table, one column per
 * attribute with explicit column names. Each computer is tied to a monitored device and an
 * organizational unit only through plain, nullable numeric columns.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A computer object of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADComputersTable) and 50846 (index on CustomerI3D), DeviceI3D and OrganizationalUnitI3D from 50836; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementADComputerMaps : ClassMap<AssetManagementADComputer>
{
    public AssetManagementADComputerMaps()
    {
        Table("AssetManagementADComputers");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Accountexpires).Column("Accountexpires").Nullable();
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Countrycode).Column("Countrycode");
        Map(m => m.Displayname).Column("Displayname");
        Map(m => m.DistinguishedName).Column("DistinguishedName");
        Map(m => m.Dnshostname).Column("Dnshostname");
        Map(m => m.Lastlogontimestamp).Column("Lastlogontimestamp").Nullable();
        Map(m => m.Localpolicyflags).Column("Localpolicyflags");
        // This text and Serviceprincipalname get length int.MaxValue, which NHibernate maps to an
        // unbounded text type rather than a fixed-width string.
        Map(m => m.Memberof).Column("Memberof").Length(int.MaxValue);
        Map(m => m.Name).Column("Name");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Operatingsystem).Column("Operatingsystem");
        Map(m => m.Operatingsystemservicepack).Column("Operatingsystemservicepack");
        Map(m => m.Operatingsystemversion).Column("Operatingsystemversion");
        Map(m => m.Primarygroupid).Column("Primarygroupid");
        Map(m => m.Pwdlastset).Column("Pwdlastset").Nullable();
        Map(m => m.Samaccountname).Column("Samaccountname");
        Map(m => m.Serviceprincipalname).Column("Serviceprincipalname").Length(int.MaxValue);
        // The UserAccountControl custom type converts between the stored column value and the
        // property, so changing that type changes how existing rows are read.
        Map(m => m.Useraccountcontrol).Column("Useraccountcontrol").CustomType<UserAccountControl>();
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        // These two column strings are capitalised WhenChanged and WhenCreated, while the sibling
        // Active Directory maps spell them Whenchanged and Whencreated. The strings here must
        // match this table as it stands.
        Map(m => m.WhenChanged).Column("WhenChanged").Nullable();
        Map(m => m.WhenCreated).Column("WhenCreated").Nullable();
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
        Map(m => m.Description).Column("Description");
        Map(m => m.DeviceI3D).Column("DeviceI3D").Nullable();
    }
}
