using TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleImports;

#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class SupplierEdiConfigurationsDTO : BaseDTO
    {
        [JsonPropertyName("SupplierI3D")]
        public int SupplierI3D { get; set; }

        [JsonPropertyName("ExportKind")]
        public DownloadType ExportKind { get; set; }

        [JsonPropertyName("ObjectKind")]
        public EDIConnectionObjectKind ObjectKind { get; set; }

        [JsonPropertyName("EdiDataType")]
        public EdiDataType EdiDataType { get; set; }

        [JsonPropertyName("OrderSender")]
        public string OrderSender { get; set; }

        [JsonPropertyName("Url")]
        public string Url { get; set; }

        [JsonPropertyName("UseAuthentication")]
        public bool UseAuthentication { get; set; }

        [JsonPropertyName("Username")]
        public string Username { get; set; }

        [JsonPropertyName("Password")]
        public string Password { get; set; }

        [JsonPropertyName("Port")]
        public int? Port { get; set; }

        [JsonPropertyName("Mask")]
        public string Mask { get; set; }

        [JsonPropertyName("Directory")]
        public string Directory { get; set; }

        [JsonPropertyName("DeleteAfterUpload")]
        public bool DeleteAfterUpload { get; set; }

        [JsonPropertyName("Info")]
        public string Info { get; set; }

        [JsonPropertyName("Specificity")]
        public int? Specificity { get; set; }

        [JsonPropertyName("Additional")]
        public string Additional { get; set; }

        [JsonPropertyName("SupplierCustomerNumber")]
        public string SupplierCustomerNumber { get; set; }
    }

#else

	[DataContract]
    public class SupplierEdiConfigurationsDTO : BaseDTO
    {
        [DataMember]
        public int SupplierI3D { get; set; }

        [DataMember]
        public DownloadType ExportKind { get; set; }

        [DataMember]
        public EDIConnectionObjectKind ObjectKind { get; set; }

        [DataMember]
        public EdiDataType EdiDataType { get; set; }

        [DataMember]
        public string OrderSender { get; set; }

        [DataMember]
        public string Url { get; set; }

        [DataMember]
        public bool UseAuthentication { get; set; }

        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public int? Port { get; set; }

        [DataMember]
        public string Mask { get; set; }

        [DataMember]
        public string Directory { get; set; }

        [DataMember]
        public bool DeleteAfterUpload { get; set; }

        [DataMember]
        public string Info { get; set; }

        [DataMember]
        public int? Specificity { get; set; }

        [DataMember]
        public string Additional { get; set; }

        [DataMember]
        public string SupplierCustomerNumber { get; set; }
    }

#endif
}
