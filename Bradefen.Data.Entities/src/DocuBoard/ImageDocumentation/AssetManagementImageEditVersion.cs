/*
 * Full image version: the overview fields plus image bytes and a list of shapes. Shapes is not
 * initialised, so it is null until set.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.DocuBoard.ImageDocumentation
{
    public class AssetManagementImageEditVersion : AssetManagementImageEditVersionOverview
    {
        public byte[] Image { get; set; }

        public IList<AssetManagementImageEditShape> Shapes { get; set; }
    }
}
