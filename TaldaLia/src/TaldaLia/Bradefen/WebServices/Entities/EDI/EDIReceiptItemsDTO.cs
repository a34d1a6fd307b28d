using Bradefen.Interfaces.EDI;

#if NET

using System.Text.Json.Serialization;

#endif

using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class EDIReceiptItemsDTO : BaseDTO
    {
        [JsonPropertyName("EDIReceiptHeadI3D")]
        public int EDIReceiptHeadI3D { get; set; }

        [JsonPropertyName("LineID")]
        public string LineID { get; set; }

        [JsonPropertyName("SupplierArticleCode")]
        public string SupplierArticleCode { get; set; }

        [JsonPropertyName("EANCode")]
        public string EANCode { get; set; }

        [JsonPropertyName("ManufacturerArticleCode")]
        public string ManufacturerArticleCode { get; set; }

        [JsonPropertyName("Quantity")]
        public decimal Quantity { get; set; }

        [JsonPropertyName("Price")]
        public decimal Price { get; set; }

        [JsonPropertyName("Description")]
        public string Description { get; set; }

        [JsonPropertyName("DeliveryDateStart")]
        public System.DateTime? DeliveryDateStart { get; set; }

        [JsonPropertyName("DeliveryDateEnd")]
        public System.DateTime? DeliveryDateEnd { get; set; }

        [JsonPropertyName("VAT")]
        public decimal VAT { get; set; }

        [JsonPropertyName("EDIReceiptItemsToOrder")]
        public IList<EDIReceiptItemsToOrderDTO> EDIReceiptItemsToOrder { get; set; }

        [JsonPropertyName("Barcodes")]
        public IList<EDIInvoiceBarcodesDTO> Barcodes { get; set; }

        [JsonPropertyName("Comment")]
        public string Comment { get; set; }

        [JsonPropertyName("IsAdditionalArticle")]
        public bool IsAdditionalArticle { get; set; }

        [JsonPropertyName("IsPartDelivery")]
        public bool IsPartDelivery { get; set; }

        [JsonPropertyName("AdditionalArticleKind")]
        public EDIBradefenArticleKind AdditionalArticleKind { get; set; }

        [JsonPropertyName("DeliveryNumber")]
        public string DeliveryNumber { get; set; }

        [JsonPropertyName("TrackingName")]
        public string TrackingName { get; set; }

        [JsonPropertyName("TrackingNumber")]
        public string TrackingNumber { get; set; }

        [JsonPropertyName("TrackingURL")]
        public string TrackingURL { get; set; }

        [JsonPropertyName("PackageQuantity")]
        public int? PackageQuantity { get; set; }
    }

#else

	[DataContract]
    public class EDIReceiptItemsDTO : BaseDTO
    {
        [DataMember]
        public int EDIReceiptHeadI3D { get; set; }

        [DataMember]
        public string LineID { get; set; }

        [DataMember]
        public string SupplierArticleCode { get; set; }

        [DataMember]
        public string EANCode { get; set; }

        [DataMember]
        public string ManufacturerArticleCode { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal Price { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public System.DateTime? DeliveryDateStart { get; set; }

        [DataMember]
        public System.DateTime? DeliveryDateEnd { get; set; }

        [DataMember]
        public decimal VAT { get; set; }

        [DataMember]
        public IList<EDIReceiptItemsToOrderDTO> EDIReceiptItemsToOrder { get; set; }

        [DataMember]
        public IList<EDIInvoiceBarcodesDTO> Barcodes { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public bool IsAdditionalArticle { get; set; }

        [DataMember]
        public bool IsPartDelivery { get; set; }

        [DataMember]
        public EDIBradefenArticleKind AdditionalArticleKind { get; set; }

        [DataMember]
        public string DeliveryNumber { get; set; }

        [DataMember]
        public string TrackingName { get; set; }

        [DataMember]
        public string TrackingNumber { get; set; }

        [DataMember]
        public string TrackingURL { get; set; }

        [DataMember]
        public int? PackageQuantity { get; set; }
    }

#endif
}
