/*
 * Options for creating a receipt: an optional receipt date, IgnoreCallbacks, and nullable answers
 * matching ShowAlternativeAddressDialog and ShowUseDirectDeliveryDialog in CreateReceiptResultDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class CreateReceiptData
	{
		[DataMember]
		public bool? UseAlternativeAddress { get; set; }

		[DataMember]
		public bool IgnoreCallbacks { get; set; }

		[DataMember]
		public bool? UseDirectDelivery { get; set; }

		[DataMember]
		public DateTime? ReceiptDate { get; set; }
	}
}
