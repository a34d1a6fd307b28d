/*
 * Full edit image: the overview fields plus the image bytes.
 */
namespace Bradefen.Data.Entities.DocuBoard.ImageDocumentation
{
    public class AssetManagementImageEditImage : AssetManagementImageEditImageOverview
    {
        public byte[] Image { get; set; }
    }
}
