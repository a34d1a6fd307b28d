using Bradefen.Data.Entities.DocuBoard;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// A rating of a customer's object: table AssetManagementDeviceRating (the statement of update script 10052); its
/// columns carry the names of the properties.
/// </summary>
public class AssetManagementDeviceRatingMaps : BaseMaps<AssetManagementDeviceRating>
{
    public AssetManagementDeviceRatingMaps()
    {
        Table("AssetManagementDeviceRating");
        Map(x => x.CustomerI3D);
        Map(x => x.Caption);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.Rating);
        Map(x => x.RatingDate);
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectKind).CustomType<BradefenObjectKindNumeric>();
    }
}
