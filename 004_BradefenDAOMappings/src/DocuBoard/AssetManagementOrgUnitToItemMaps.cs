using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// An object assigned to an organisational unit. Names chosen here: table AssetManagementOrgUnitToItems, columns after the
/// properties.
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
