/*
 * One contract's billing-period question: the current invoice and billing time, the nullable
 * previous invoice and billing time, and a nullable Revert answer. It appears in lists on both
 * SaveReceiptData and SaveReceiptResultDTO.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class RevertContractBillingTime
	{
		[DataMember]
		public bool? Revert { get; set; }

		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int ContractNumber { get; set; }

		[DataMember]
		public bool IsMasterDataListConnected { get; set; }

		[DataMember]
		public int CurrentInvoiceI3D { get; set; }

		[DataMember]
		public DateTime? CurrentBillingTimeStart { get; set; }

		[DataMember]
		public DateTime? CurrentBillingTimeEnd { get; set; }

		[DataMember]
		public int? PreviousInvoiceI3D { get; set; }

		[DataMember]
		public DateTime? PreviousBillingTimeStart { get; set; }

		[DataMember]
		public DateTime? PreviousBillingTimeEnd { get; set; }
	}
}
