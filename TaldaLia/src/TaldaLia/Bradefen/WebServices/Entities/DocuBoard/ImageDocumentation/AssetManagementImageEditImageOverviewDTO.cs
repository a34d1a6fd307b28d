#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.ImageDocumentation
{
#if NET

    public class AssetManagementImageEditImageOverviewDTO : BaseDTO
    {
        [JsonPropertyName("CustomerI3D")]
        public int CustomerI3D { get; set; }

        [JsonPropertyName("Thumbnail")]
        public byte[] Thumbnail { get; set; }

        [JsonPropertyName("Name")]
        public string Name { get; set; }
    }

#else

	[DataContract]
    public class AssetManagementImageEditImageOverviewDTO : BaseDTO
    {
        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public byte[] Thumbnail { get; set; }

        [DataMember]
        public string Name { get; set; }
    }

#endif
}
