using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;

/// <summary>
/// An edited version of an image without picture and shapes: table AssetManagementImageEditVersions (statement
/// CreateTableAssetManagementImageEditVersions; columns after the properties). Not read-only: the business logic deletes
/// versions through it.
/// </summary>
public class AssetManagementImageEditVersionOverviewMaps : BaseMaps<AssetManagementImageEditVersionOverview>
{
    public AssetManagementImageEditVersionOverviewMaps()
    {
        Table("AssetManagementImageEditVersions");
        Map(x => x.ImageI3D);
        Map(x => x.Thumbnail).Length(int.MaxValue);
        Map(x => x.Name);
        Map(x => x.Comment).Length(int.MaxValue);
    }
}
