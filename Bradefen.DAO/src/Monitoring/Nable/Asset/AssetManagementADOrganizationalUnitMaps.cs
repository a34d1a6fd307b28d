using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An organizational unit of a customer's Active Directory; its subunits and save filter are filled by the business logic.
/// Names: table from update script 10127 (CreateTableAssetManagementADOrganizationalUnits), I3D and Ou from 50836; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementADOrganizationalUnitMaps : ClassMap<AssetManagementADOrganizationalUnit>
{
    public AssetManagementADOrganizationalUnitMaps()
    {
        Table("AssetManagementADOrganizationalUnits");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ParentI3D).Column("ParentI3D").Nullable();
        Map(m => m.CustomerI3D).Column("CustomerI3D");
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ObjectClass).Column("ObjectClass");
        Map(m => m.Ou).Column("Ou");
        Map(m => m.DistinguishedName).Column("DistinguishedName");
        Map(m => m.InstanceType).Column("InstanceType");
        Map(m => m.WhenCreated).Column("WhenCreated");
        Map(m => m.WhenChanged).Column("WhenChanged");
        Map(m => m.Usncreated).Column("Usncreated");
        Map(m => m.Usnchanged).Column("Usnchanged");
        Map(m => m.Name).Column("Name");
        Map(m => m.Objectguid).Column("Objectguid");
        Map(m => m.Objectcategory).Column("Objectcategory");
        Map(m => m.Dscorepropagationdata).Column("Dscorepropagationdata").Length(int.MaxValue);
        Map(m => m.Ntsecuritydescriptor).Column("Ntsecuritydescriptor").Length(int.MaxValue);
        Map(m => m.Description).Column("Description");
        Map(m => m.CreatedBy).Column("CreatedBy");
        Map(m => m.CreatedDate).Column("CreatedDate");
        Map(m => m.ChangedBy).Column("ChangedBy");
        Map(m => m.ChangedDate).Column("ChangedDate").Nullable();
    }
}
