using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A comment on an inventoried object. Names: table AssetManagementComments and the columns ObjectI3D, ObjectKind and
/// ShortDescription from the views of update scripts 50703, 50795, 50835 and 50846, ObjectSpecialKey after statement
/// AddSpecialKeyToAssetManagementComments of script 50027; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementCommentMaps : BaseMaps<AssetManagementComment>
{
    public AssetManagementCommentMaps()
    {
        Table("AssetManagementComments");
        Map(x => x.CustomerI3D);
        Map(x => x.ObjectI3D);
        Map(x => x.ObjectKind);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.ShortDescription);
        Map(x => x.CreatedBy);
        Map(x => x.CreatedDate);
        Map(x => x.ChangedBy);
        Map(x => x.ChangedDate).Nullable();
        Map(x => x.ObjectSpecialKey);
    }
}
