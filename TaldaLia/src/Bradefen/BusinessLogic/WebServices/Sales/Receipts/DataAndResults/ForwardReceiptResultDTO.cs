/*
 * Result of forwarding a receipt. Besides the receipt, layout items, custom properties and wrapped
 * creation results, it offers choices to the user: lists of differing conditions, addresses and
 * dates, whose picks have matching Selected members in ForwardReceiptData, and flags that match
 * that type's acknowledgement fields. DifferentConditions and DifferentAddresses are the entries
 * of these lists.
 */
using Bradefen.Data.WebServices.Administration.Customization;
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Data.WebServices.Sales.Receipts.Projects;
using TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.DataAndResults;
using TaldaLia.Bradefen.WebServices.Messages;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.BusinessLogic.WebServices.Sales.Receipts.DataAndResults
{
	[DataContract]
	public class ForwardReceiptResultDTO
	{
		[DataMember]
		public ReceiptBaseDTO Receipt { get; set; }
		[DataMember]
		public List<ReceiptProjectLayoutItemDTO> LayoutItems { get; set; }
		[DataMember]
		public int? SalutationInternalPosition { get; set; }
		[DataMember]
		public int? AgreementInternalPosition { get; set; }
		[DataMember]
		public bool ShowInsertSalutationAndAgreementDialog { get; set; }
		[DataMember]
		public bool ShowAddressesAreDifferentDialog { get; set; }
		[DataMember]
		public List<DifferentConditions> SelectDeliveryCondition { get; set; }
		[DataMember]
		public List<DifferentConditions> SelectPaymentCondition { get; set; }
		[DataMember]
		public List<DifferentAddresses> SelectAlternativeInvoiceAddress { get; set; }
		[DataMember]
		public List<DifferentAddresses> SelectAlternativeDeliveryAddress { get; set; }
		[DataMember]
		public List<DifferentAddresses> SelectAlternativeLicenseeAddress { get; set; }
		/// <summary>
		/// Candidate dates; ForwardReceiptData.SelectedVariableDateField holds the nullable pick.
		/// </summary>
		[DataMember]
		public List<DateTime> SelectVariableDateField { get; set; }
		[DataMember]
		public List<int> OrdersI3DsWithNotInsertedContractArticles { get; set; }
		[DataMember]
		public ResultDTO<CreateReceiptResultDTO> CreateReceiptResult { get; set; }
		/// <summary>
		/// A list of wrapped item-copy results, matching the list of item-copy requests in
		/// ForwardReceiptData.
		/// </summary>
		[DataMember]
		public List<ResultDTO<CreateReceiptItemsFromExistingItemsResultDTO>> CreateReceiptItemsFromExistingItemsResults { get; set; }
		[DataMember]
		public List<ModuleCustomPropertyValueDTO> CustomProperties { get; set; }
		[DataMember]
		public bool ShowDeliveryListIsPartOfOrderWithDownPaymentsDialog { get; set; }

	}

	/// <summary>
	/// One selectable condition. The source-receipt fields are nullable, so an entry may name no
	/// receipt, while ConditionI3D is a plain int; IsCustomerDefault marks the customer's own
	/// default.
	/// </summary>
	[DataContract]
	public class DifferentConditions
	{
		[DataMember]
		public BradefenObjectKindNumeric? ReceiptKind { get; set; }
		[DataMember]
		public int? ReceiptI3D { get; set; }
		[DataMember]
		public int? ReceiptNumber { get; set; }
		[DataMember]
		public int ConditionI3D { get; set; }
		[DataMember]
		public string ConditionText { get; set; }
		[DataMember]
		public bool IsCustomerDefault { get; set; }
	}

	/// <summary>
	/// One selectable address; ContactPersonI3D corresponds by name to the
	/// SelectedAlternative...ContactPersonI3D members of ForwardReceiptData.
	/// </summary>
	[DataContract]
	public class DifferentAddresses
	{
		[DataMember]
		public string Receiver { get; set; }
		[DataMember]
		public string Info { get; set; }
		[DataMember]
		public int CustomerI3D { get; set; }
		[DataMember]
		public int AddressI3D { get; set; }
		[DataMember]
		public int ContactPersonI3D { get; set; }
	}
}
