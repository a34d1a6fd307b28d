/*
 * Maps builtin domain objects from a customer's Active Directory to one flat table, one column per
 * attribute. Customer, site and organizational unit are plain numeric columns, not NHibernate
 * associations, so loading an object pulls in no related rows.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A builtin domain object of a customer's Active Directory.
/// Names: table from update scripts 10127 (AddColumnsToAssetManagementADBuiltInDomainsTable) and 50846 (index on CustomerI3D); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADBuiltInDomainMaps : ClassMap<AssetManagementADBuiltInDomain>
{
    public AssetManagementADBuiltInDomainMaps()
    {
        Table("AssetManagementADBuiltInDomains");
        // Every Column string repeats its property name. Renaming a property leaves its column
        // name unchanged, so code and table stay aligned only while the string is kept.
        Id(m => m.I3D).Column("I3D");
        // Customer and site may be NULL, so their properties need nullable types, or loading such
        // a row fails.
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.Adspath).Column("Adspath");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectsid).Column("Objectsid");
        Map(m => m.Cn).Column("Cn");
        Map(m => m.Creationtime).Column("Creationtime");
        Map(m => m.Distinguishedname).Column("Distinguishedname");
        Map(m => m.Forcelogoff).Column("Forcelogoff");
        Map(m => m.Instancetype).Column("Instancetype");
        Map(m => m.Iscriticalsystemobject).Column("Iscriticalsystemobject");
        Map(m => m.Lockoutduration).Column("Lockoutduration");
        Map(m => m.Lockoutobservationwindow).Column("Lockoutobservationwindow");
        Map(m => m.Lockoutthreshold).Column("Lockoutthreshold");
        Map(m => m.Maxpwdage).Column("Maxpwdage");
        Map(m => m.Minpwdage).Column("Minpwdage");
        Map(m => m.Minpwdlength).Column("Minpwdlength");
        Map(m => m.Modifiedcount).Column("Modifiedcount");
        Map(m => m.Modifiedcountatlastprom).Column("Modifiedcountatlastprom");
        Map(m => m.Name).Column("Name");
        Map(m => m.Nextrid).Column("Nextrid");
        Map(m => m.Objectcategory).Column("Objectcategory");
        Map(m => m.Objectclass).Column("Objectclass");
        Map(m => m.Pwdhistorylength).Column("Pwdhistorylength");
        Map(m => m.Pwdproperties).Column("Pwdproperties");
        Map(m => m.Showinadvancedviewonly).Column("Showinadvancedviewonly");
        Map(m => m.Systemflags).Column("Systemflags");
        Map(m => m.Uascompat).Column("Uascompat");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Usncreated).Column("Usncreated");
        // The change and creation times and the unit reference below are the only attribute
        // columns marked nullable. Rows that lack them load only if the entity's properties accept
        // null.
        Map(m => m.Whenchanged).Column("Whenchanged").Nullable();
        Map(m => m.Whencreated).Column("Whencreated").Nullable();
        Map(m => m.OrganizationalUnitI3D).Column("OrganizationalUnitI3D").Nullable();
    }
}
