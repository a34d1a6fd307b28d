using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;

/// <summary>
/// An image of the image documentation without its picture: table AssetManagementImageEditImages (statement
/// CreateTableAssetManagementImageEditImages; columns after the properties). Not read-only: the business logic saves
/// and deletes images through it.
/// </summary>
public class AssetManagementImageEditImageOverviewMaps : BaseMaps<AssetManagementImageEditImageOverview>
{
    public AssetManagementImageEditImageOverviewMaps()
    {
        Table("AssetManagementImageEditImages");
        Map(x => x.CustomerI3D);
        Map(x => x.Thumbnail).Length(int.MaxValue);
        Map(x => x.Name);
    }
}
