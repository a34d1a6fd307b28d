/*
 * Listing form of an edit image, holding CustomerI3D, thumbnail bytes and a name, without the full
 * image bytes.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.ImageDocumentation
{
    public class AssetManagementImageEditImageOverview : BaseEntity
    {
        public int CustomerI3D { get; set; }

        public byte[] Thumbnail { get; set; }

        public string Name { get; set; }
    }
}
