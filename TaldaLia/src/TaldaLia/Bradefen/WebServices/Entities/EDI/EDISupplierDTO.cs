#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class EDISupplierDTO
    {
        [JsonPropertyName("SupplierNumber")]
        public int SupplierNumber { get; set; }

        [JsonPropertyName("SupplierName")]
        public string SupplierName { get; set; }

        [JsonPropertyName("CustomerNumberBySupplier")]
        public string CustomerNumberBySupplier { get; set; }

        [JsonPropertyName("EgisNumber")]
        public string EgisNumber { get; set; }

        [JsonPropertyName("ITScopeNumber")]
        public string ITScopeNumber { get; set; }

        [JsonPropertyName("IsOrder")]
        public bool IsOrder { get; set; }

        [JsonPropertyName("IsOrderResponse")]
        public bool IsOrderResponse { get; set; }

        [JsonPropertyName("IsDelivery")]
        public bool IsDelivery { get; set; }

        [JsonPropertyName("IsInvoice")]
        public bool IsInvoice { get; set; }
    }

#else

	[DataContract]
    public class EDISupplierDTO
    {
        [DataMember]
        public int SupplierNumber { get; set; }

        [DataMember]
        public string SupplierName { get; set; }

        [DataMember]
        public string CustomerNumberBySupplier { get; set; }

        [DataMember]
        public string EgisNumber { get; set; }

        [DataMember]
        public string ITScopeNumber { get; set; }

        [DataMember]
        public bool IsOrder { get; set; }

        [DataMember]
        public bool IsOrderResponse { get; set; }

        [DataMember]
        public bool IsDelivery { get; set; }

        [DataMember]
        public bool IsInvoice { get; set; }
    }

#endif
}
