/*
 * Extends the version overview with the full image bytes and the shapes drawn on it; the
 * overview's members are serialized first.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation
{
    [DataContract]
    public class AssetManagementImageEditVersionDTO : AssetManagementImageEditVersionOverviewDTO
    {
        [DataMember]
        public byte[] Image { get; set; }
        [DataMember]
        public List<AssetManagementImageEditShapeDTO> Shapes { get; set; }
    }
}
