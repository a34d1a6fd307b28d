/*
 * Result of creating a receipt version: the receipt plus six flags. Each flag is matched by name
 * to an answer in CreateNewVersionData, for example ReceiptIsLockedFromOtherUser to
 * IgnoreThatReceiptIsLockedFromSomeoneElse.
 */
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CreateNewVersionResultDTO
	{
		[DataMember]
		public Bradefen.Data.WebServices.Sales.Receipts.ReceiptBaseDTO Receipt { get; set; }

		[DataMember]
		public bool ShowUpdateReceiptDateDialog { get; set; }

		[DataMember]
		public bool ShowReceiptIsAlreadyExportedDialog { get; set; }

		[DataMember]
		public bool AskUserWhetherHeWantsToUpdateTheContactPersonData { get; set; }

		[DataMember]
		public bool ReceiptIsLockedFromOtherUser { get; set; }

		[DataMember]
		public bool ShowUpdateReceiptReceiverDialog { get; set; }

		[DataMember]
		public bool ShowDownPaymentInvoiceDialog { get; set; }
	}
}
