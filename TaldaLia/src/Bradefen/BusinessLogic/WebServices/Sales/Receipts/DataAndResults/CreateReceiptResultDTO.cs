/*
 * Result of creating a receipt. It holds the receipt, flags for the alternative-address and
 * direct-delivery prompts that CreateReceiptData answers, and markers for overridden address,
 * contact person and e-mail use. It also has nullable internal positions for salutation, free
 * text, agreement and discount.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CreateReceiptResultDTO
	{
		[DataMember]
		public Bradefen.Data.WebServices.Sales.Receipts.ReceiptBaseDTO Receipt { get; set; }

		[DataMember]
		public bool ShowAlternativeAddressDialog { get; set; }

		[DataMember]
		public bool UsedOverridenAddressAndContactPerson { get; set; }

		[DataMember]
		public bool UsedOverridenEmailAddress { get; set; }

		[DataMember]
		public bool ShowUseDirectDeliveryDialog { get; set; }

		[DataMember]
		public int? SalutationInternalPosition { get; set; }

		[DataMember]
		public int? FreeTextInternalPosition { get; set; }

		[DataMember]
		public int? AgreementInternalPosition { get; set; }

		[DataMember]
		public int? DiscountInternalPosition { get; set; }
	}
}
