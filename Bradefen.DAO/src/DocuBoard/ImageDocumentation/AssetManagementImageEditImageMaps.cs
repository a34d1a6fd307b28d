using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;

/// <summary>
/// An image of the image documentation with its picture, on the table of its overview (AssetManagementImageEditImages).
/// Polymorphism is explicit, so that a query for overviews does not return each image twice.
/// </summary>
public class AssetManagementImageEditImageMaps : BaseMaps<AssetManagementImageEditImage>
{
    public AssetManagementImageEditImageMaps()
    {
        Table("AssetManagementImageEditImages");
        Polymorphism.Explicit();
        Map(x => x.CustomerI3D);
        Map(x => x.Thumbnail).Length(int.MaxValue);
        Map(x => x.Name);
        Map(x => x.Image).Length(int.MaxValue);
    }
}
