using Bradefen.Interfaces.EDI;

#if NET

using System.Text.Json.Serialization;

#endif

using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.EDI
{
#if NET

    public class EDIReceiptItemsToOrderDTO : BaseDTO
    {
        [JsonPropertyName("EDIReceiptItemsI3D")]
        public int EDIReceiptItemsI3D { get; set; }

        [JsonPropertyName("OrderPosI3D")]
        public int OrderPosI3D { get; set; }

        [JsonPropertyName("AppliedQuantity")]
        public decimal AppliedQuantity { get; set; }

        [JsonPropertyName("BradefenArticleKind")]
        public EDIBradefenArticleKind BradefenArticleKind { get; set; }
    }

#else

	[DataContract]
	public class EDIReceiptItemsToOrderDTO : BaseDTO
	{
		[DataMember]
		public int EDIReceiptItemsI3D { get; set; }

		[DataMember]
		public int OrderPosI3D { get; set; }

		[DataMember]
		public decimal AppliedQuantity { get; set; }

        [DataMember]
        public EDIBradefenArticleKind BradefenArticleKind { get; set; }
    }

#endif
}
