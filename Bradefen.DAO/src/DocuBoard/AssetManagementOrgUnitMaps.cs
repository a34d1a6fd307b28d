using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// An organisational unit of a customer. Names chosen here (no script names the table): table AssetManagementOrgUnits,
/// columns after the properties.
/// </summary>
public class AssetManagementOrgUnitMaps : BaseMaps<AssetManagementOrgUnit>
{
    public AssetManagementOrgUnitMaps()
    {
        Table("AssetManagementOrgUnits");
        Map(x => x.Name);
        Map(x => x.Description);
        Map(x => x.CustomerI3D);
    }
}

/// <summary>
/// An object (kind and key) assigned to an organisational unit. Names chosen here: table AssetManagementOrgUnitToItems,
/// columns after the properties.
/// </summary>
public class AssetManagementOrgUnitToItemMaps : BaseMaps<AssetManagementOrgUnitToItem>
{
    public AssetManagementOrgUnitToItemMaps()
    {
        Table("AssetManagementOrgUnitToItems");
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(x => x.ObjectI3D);
        Map(x => x.OrgUnitI3D);
    }
}
