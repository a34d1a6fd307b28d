using Bradefen.Interfaces.DocuBoard.Device;

#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.WindowsUpdates
{
#if NET

    public class AssetManagementWindowsUpdateSpecialProductSettingsDTO : BaseDTO
    {
        [JsonPropertyName("TitleForSpecialProduct")]
        public string TitleForSpecialProduct { get; set; }

        [JsonPropertyName("Comment")]
        public string Comment { get; set; }

        [JsonPropertyName("UpdateGUID")]
        public string UpdateGUID { get; set; }

        [JsonPropertyName("KBArticleGUID")]
        public string KBArticleGUID { get; set; }

        [JsonPropertyName("CategoryGUID")]
        public string CategoryGUID { get; set; }

        [JsonPropertyName("TitleFilter")]
        public string TitleFilter { get; set; }

        [JsonPropertyName("OptionalUpdates")]
        public bool? OptionalUpdates { get; set; }

        [JsonPropertyName("CustomerI3D")]
        public int? CustomerI3D { get; set; }

        [JsonPropertyName("CustomerSiteI3D")]
        public int? CustomerSiteI3D { get; set; }

        [JsonPropertyName("DeviceI3D")]
        public int? DeviceI3D { get; set; }

        [JsonPropertyName("Settings")]
        public WindowsUpdateSpecialProductSettingsEnum? Settings { get; set; }

        [JsonPropertyName("ServerSettings")]
        public WindowsUpdateSpecialProductSettingsEnum? ServerSettings { get; set; }

        [JsonPropertyName("WorkstationSettings")]
        public WindowsUpdateSpecialProductSettingsEnum? WorkstationSettings { get; set; }
    }

#else

	[DataContract]
    public class AssetManagementWindowsUpdateSpecialProductSettingsDTO : BaseDTO
    {
        [DataMember]
        public string TitleForSpecialProduct { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string UpdateGUID { get; set; }

        [DataMember]
        public string KBArticleGUID { get; set; }

        [DataMember]
        public string CategoryGUID { get; set; }

        [DataMember]
        public string TitleFilter { get; set; }

        [DataMember]
        public bool? OptionalUpdates { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public int? CustomerSiteI3D { get; set; }

        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public WindowsUpdateSpecialProductSettingsEnum? Settings { get; set; }

        [DataMember]
        public WindowsUpdateSpecialProductSettingsEnum? ServerSettings { get; set; }

        [DataMember]
        public WindowsUpdateSpecialProductSettingsEnum? WorkstationSettings { get; set; }
    }

#endif
}
