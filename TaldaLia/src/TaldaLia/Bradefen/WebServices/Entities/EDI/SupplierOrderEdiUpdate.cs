#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class SupplierOrderEdiUpdate
    {
        [JsonPropertyName("SupplierOrderItemI3D")]
        public int SupplierOrderItemI3D { get; set; }

        [JsonPropertyName("EdiItemI3D")]
        public int EdiItemI3D { get; set; }

        [JsonPropertyName("UpdatePrice")]
        public bool UpdatePrice { get; set; }

        [JsonPropertyName("UpdateDeliveryDate")]
        public bool UpdateDeliveryDate { get; set; }

        [JsonPropertyName("UpdateOrderConfirmationNumber")]
        public bool UpdateOrderConfirmationNumber { get; set; }

        [JsonPropertyName("UpdateIsOrderConfirmed")]
        public bool UpdateIsOrderConfirmed { get; set; }

        [JsonPropertyName("UpdateQuantity")]
        public bool UpdateQuantity { get; set; }
    }

#else

	[DataContract]
    public class SupplierOrderEdiUpdate
    {
        [DataMember]
        public int SupplierOrderItemI3D { get; set; }

        [DataMember]
        public int EdiItemI3D { get; set; }

        [DataMember]
        public bool UpdatePrice { get; set; }

        [DataMember]
        public bool UpdateDeliveryDate { get; set; }

        [DataMember]
        public bool UpdateOrderConfirmationNumber { get; set; }

        [DataMember]
        public bool UpdateIsOrderConfirmed { get; set; }

        [DataMember]
        public bool UpdateQuantity { get; set; }
    }

#endif
}
