using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;

namespace Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;

/// <summary>
/// An edited version of an image with its picture, on the table of its overview (AssetManagementImageEditVersions), with
/// explicit polymorphism like the image. Its shapes are not mapped: the business logic reads and saves them itself.
/// </summary>
public class AssetManagementImageEditVersionMaps : BaseMaps<AssetManagementImageEditVersion>
{
    public AssetManagementImageEditVersionMaps()
    {
        Table("AssetManagementImageEditVersions");
        Polymorphism.Explicit();
        Map(x => x.ImageI3D);
        Map(x => x.Thumbnail).Length(int.MaxValue);
        Map(x => x.Name);
        Map(x => x.Comment).Length(int.MaxValue);
        Map(x => x.Image).Length(int.MaxValue);
    }
}
