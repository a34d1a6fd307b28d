/*
 * Input for forwarding a receipt. ForwardReceiptData combines CreateReceiptData with a list of
 * item-copy requests and with the user's picks from the choice lists in ForwardReceiptResultDTO:
 * conditions, alternative addresses, a date and warning acknowledgements. ReceiptToForward names a
 * source receipt by kind and I3D, along with an array of its item I3Ds.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class ForwardReceiptData
	{
		[DataMember]
		public bool IgnoreCallbacks { get; set; }
		[DataMember]
		public CreateReceiptData CreateReceiptData { get; set; }
		[DataMember]
		public List<TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults.CreateReceiptItemsFromExistingItemsData> CreateReceiptItemsFromExistingItemsData { get; set; }
		[DataMember]
		public bool? InsertSalutationAndAgreement { get; set; }
		[DataMember]
		public bool IgnoreSettingsAndDoNotInsertSalutationAndAgreement { get; set; }
		[DataMember]
		public int? ContactPersonI3DToUseForDifferentAddresses { get; set; }
		[DataMember]
		public int? SelectedDeliveryConditionI3D { get; set; }
		[DataMember]
		public int? SelectedPaymentConditionI3D { get; set; }
		/// <summary>
		/// Each alternative address comes as a contact-person I3D, which matches
		/// DifferentAddresses.ContactPersonI3D, plus a free-text information string.
		/// </summary>
		[DataMember]
		public int? SelectedAlternativeInvoiceAddressContactPersonI3D { get; set; }
		[DataMember]
		public string AlternativeInvoiceAddressInformation { get; set; }
		[DataMember]
		public int? SelectedAlternativeDeliveryAddressContactPersonI3D { get; set; }
		[DataMember]
		public string AlternativeDeliveryAddressInformation { get; set; }
		[DataMember]
		public int? SelectedAlternativeLicenseeAddressContactPersonI3D { get; set; }
		[DataMember]
		public string AlternativeLicenseeAddressInformation { get; set; }
		[DataMember]
		public System.DateTime? SelectedVariableDateField { get; set; }
		/// <summary>
		/// Matches by name the OrdersI3DsWithNotInsertedContractArticles list in
		/// ForwardReceiptResultDTO.
		/// </summary>
		[DataMember]
		public bool WarnedUserAboutNotInsertedContractArticles { get; set; }
		[DataMember]
		public bool? IgnoreDeliveryListIsPartOfOrderWithDownPaymentsWarning { get; set; }
	}

	public class ReceiptToForward
	{
		public BradefenObjectKindNumeric ReceiptKind { get; set; }

		public int ReceiptI3D { get; set; }

		public int[] ReceiptItemI3Ds { get; set; }
	}
}
