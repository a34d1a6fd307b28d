using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// Table AssetManagementDeviceRating (the name of update script 10052's statement, which is not in the tree; columns after
/// the properties).
/// </summary>
public class AssetManagementDeviceRatingMaps : BaseMaps<AssetManagementDeviceRating>
{
    public AssetManagementDeviceRatingMaps()
    {
        Table("AssetManagementDeviceRating");
        Map(x => x.CustomerI3D).Not.Nullable();
        Map(x => x.Caption).Length(255);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.Rating).Not.Nullable();
        Map(x => x.RatingDate).Not.Nullable();
        Map(x => x.ObjectI3D).Not.Nullable();
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>().Not.Nullable();
    }
}
