using Bradefen.Data.Entities.CustomerArea;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.Partners;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.Partners;

/// <summary>
/// A service partner of a customer. Names chosen here: table AssetManagementPartners, the customer on CustomerI3D,
/// other columns after the properties.
/// </summary>
public class AssetManagementPartnerMaps : BaseMaps<AssetManagementPartner>
{
    public AssetManagementPartnerMaps()
    {
        Table("AssetManagementPartners");
        References<CustomerCompact>(x => x.Customer).Column("CustomerI3D").NotFound.Ignore();
        Map(x => x.Company);
        Map(x => x.Title);
        Map(x => x.ContactFirstName);
        Map(x => x.ContactLastName);
        Map(x => x.Street);
        Map(x => x.Zip);
        Map(x => x.City);
        Map(x => x.Phone);
        Map(x => x.Fax);
        Map(x => x.Email);
        Map(x => x.Web);
        Map(x => x.Contract);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.IsTemplate).Nullable();
        Map(x => x.TemplateI3D).Nullable();
        HasMany(x => x.Items).KeyColumn("PartnerI3D").Inverse();
    }
}

/// <summary>
/// An asset (kind and key) a service partner looks after. Names chosen here: table AssetManagementPartnerItems, the
/// partner on PartnerI3D, other columns after the properties.
/// </summary>
public class AssetManagementPartnerItemMaps : BaseMaps<AssetManagementPartnerItem>
{
    public AssetManagementPartnerItemMaps()
    {
        Table("AssetManagementPartnerItems");
        References(x => x.Partner).Column("PartnerI3D");
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
    }
}
