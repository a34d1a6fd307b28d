/*
 * Summary of one edited image version: the image it belongs to, a thumbnail, a name and a comment,
 * without the full image or shapes.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation
{
    [DataContract]
    public class AssetManagementImageEditVersionOverviewDTO : BaseDTO
    {
        [DataMember]
        public int ImageI3D { get; set; }
        [DataMember]
        public byte[] Thumbnail { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Comment { get; set; }
    }
}
