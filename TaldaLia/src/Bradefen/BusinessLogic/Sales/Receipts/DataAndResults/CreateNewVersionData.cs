/*
 * Options for creating a new receipt version. Each member here matches by name a flag in
 * CreateNewVersionResultDTO, so every prompt that result can raise has an answer field in this
 * type.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CreateNewVersionData
	{
		[DataMember]
		public bool? UpdateReceiptDate { get; set; }

		[DataMember]
		public bool IgnoreCallbacks { get; set; }

		[DataMember]
		public bool CreateNewVersionEvenThoughTheReceiptIsAlreadyExported { get; set; }

		[DataMember]
		public bool? UpdateContactPersonData { get; set; }

		[DataMember]
		public bool IgnoreThatReceiptIsLockedFromSomeoneElse { get; set; }

		[DataMember]
		public bool? UpdateReceiptReceiver { get; set; }

		[DataMember]
		public bool? IgnoreDownPaymentInvoiceWarning { get; set; }
	}
}
