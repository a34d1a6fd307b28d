/*
 * Listing form of an image version, holding the owning ImageI3D, a thumbnail, a name and a
 * comment.
 */
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.DocuBoard.ImageDocumentation
{
    public class AssetManagementImageEditVersionOverview : BaseEntity
    {
        public int ImageI3D { get; set; }

        public byte[] Thumbnail { get; set; }

        public string Name { get; set; }

        public string Comment { get; set; }
    }
}
