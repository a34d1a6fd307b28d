#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation
{
#if NET

    public class AssetManagementImageEditImageDTO : AssetManagementImageEditImageOverviewDTO
    {
        [JsonPropertyName("Image")]
        public byte[] Image { get; set; }
    }

#else

	[DataContract]
    public class AssetManagementImageEditImageDTO : AssetManagementImageEditImageOverviewDTO
    {
        [DataMember]
        public byte[] Image { get; set; }
    }

#endif
}
