/*
 * Holds one row of a receipt search result as a flat, serializable record. It covers receipt
 * identity, account and address data, price totals, conditions, contract and contingent figures,
 * EDI values and document states. Every property except BookingState carries DataMember.
 * BookingState has no backing field and is recomputed on each read from the six Pos counters, so
 * it is left out of the data contract and exists only where this class itself is used. Instances
 * are listed in ReceiptSearchItemPagingDTO.Result.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.ReceiptSearch
{
	using TaldaLia.Bradefen.WebServices.Entities;
	using TaldaLia.Bradefen.WebServices.Entities.Administration.FileManagement.SharedDocuments;
	using Bradefen.Interfaces.Sales.Receipts.WebReceipt;
	using System;
	using System.Runtime.Serialization;


	/// <summary>
	///  Data Transfer Object
	/// </summary>
	[DataContract]
	public class ReceiptSearchItemDTO : BaseDTO
	{
		/// <summary>
		/// A plain int, whereas RecentlyOpenReceiptDTO types its receipt kind as
		/// BradefenObjectKindNumeric, so no enum type applies to values set here.
		/// </summary>
		[DataMember]
		public int ObjectKind { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public int Version { get; set; }

		[DataMember]
		public string Caption { get; set; }

		/// <summary>
		/// Date is non-nullable and reads as DateTime.MinValue when never set, while DueDate and
		/// the other dates below are nullable.
		/// </summary>
		[DataMember]
		public System.DateTime Date { get; set; }

		[DataMember]
		public Nullable<System.DateTime> DueDate { get; set; }

		[DataMember]
		public string Receiver { get; set; }

		[DataMember]
		public int AccountI3D { get; set; }

		[DataMember]
		public int AccountNumber { get; set; }

		[DataMember]
		public bool IsActive { get; set; }

		[DataMember]
		public bool IsCancelled { get; set; }

		[DataMember]
		public decimal NetPrice { get; set; }

		[DataMember]
		public decimal NetPriceComplete { get; set; }

		[DataMember]
		public decimal NetPurchasePrice { get; set; }

		[DataMember]
		public decimal NetPurchasePriceComplete { get; set; }

		[DataMember]
		public decimal TaxPrice { get; set; }

		[DataMember]
		public decimal TaxPriceComplete { get; set; }

		[DataMember]
		public decimal PaidPrice { get; set; }

		[DataMember]
		public decimal OpenPrice { get; set; }

		[DataMember]
		public decimal CurrencyFactor { get; set; }

		[DataMember]
		public string Street { get; set; }

		[DataMember]
		public string Zip { get; set; }

		[DataMember]
		public string City { get; set; }

		[DataMember]
		public string ContactName { get; set; }

		[DataMember]
		public string Editor { get; set; }

		[DataMember]
		public string Adviser1 { get; set; }

		[DataMember]
		public string Adviser2 { get; set; }

		[DataMember]
		public string Adviser3 { get; set; }

		[DataMember]
		public string Adviser4 { get; set; }

		[DataMember]
		public string PurchaseOrderNumber { get; set; }

		[DataMember]
		public string ProjectNumber { get; set; }

		[DataMember]
		public string LockedBy { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ReminderDate { get; set; }

		[DataMember]
		public Nullable<int> PrintedVersion { get; set; }

		[DataMember]
		public Nullable<int> MailedVersion { get; set; }

		/// <summary>
		/// Non-nullable, so it reads as the enum's zero value when unset, unlike the nullable
		/// SendType further down.
		/// </summary>
		[DataMember]
		public Bradefen.Interfaces.CustomerArea.AssetSendType CustomerDefaultAssetSendType { get; set; }

		[DataMember]
		public Nullable<System.DateTime> DeliveryDate { get; set; }

		[DataMember]
		public Nullable<System.DateTime> PreparationDate { get; set; }

		[DataMember]
		public bool IsDirectDeliveryPossible { get; set; }

		[DataMember]
		public Nullable<int> PaymentConditionI3D { get; set; }

		[DataMember]
		public string PaymentConditionName { get; set; }

		[DataMember]
		public string PaymentConditionText { get; set; }

		[DataMember]
		public Nullable<int> DeliveryConditionI3D { get; set; }

		[DataMember]
		public string DeliveryConditionName { get; set; }

		[DataMember]
		public string DeliveryConditionText { get; set; }

		[DataMember]
		public string AccountName { get; set; }

		/// <summary>
		/// CargoCost is the only double among the money fields. The price and contingent values are
		/// decimal, so arithmetic that mixes them needs an explicit conversion.
		/// </summary>
		[DataMember]
		public Nullable<double> CargoCost { get; set; }

		[DataMember]
		public string Telefon { get; set; }

		[DataMember]
		public string Mail { get; set; }

		[DataMember]
		public string DeliveryReceiver { get; set; }

		[DataMember]
		public string OrderConfirmationNr { get; set; }

		[DataMember]
		public Nullable<bool> IsBooked { get; set; }

		[DataMember]
		public Nullable<bool> IsRepair { get; set; }

		/// <summary>
		/// PosCount through PosWEComplett are the only inputs of BookingState, so changing their
		/// values or their nullability changes the state it derives.
		/// </summary>
		[DataMember]
		public Nullable<int> PosCount { get; set; }

		[DataMember]
		public Nullable<int> PosPart { get; set; }

		[DataMember]
		public Nullable<int> PosComplett { get; set; }

		[DataMember]
		public Nullable<int> PosWECount { get; set; }

		[DataMember]
		public Nullable<int> PosWEPart { get; set; }

		[DataMember]
		public Nullable<int> PosWEComplett { get; set; }

		[DataMember]
		public Nullable<int> EDIInvoiceState { get; set; }

		[DataMember]
		public Nullable<int> EDIResponseState { get; set; }

		[DataMember]
		public Nullable<int> EDIOrderState { get; set; }

		/// <summary>
		/// Derives a SupplierOrderState from the Pos counters in two tiers. PosPart and the
		/// PosComplett/PosCount comparison choose the Delivery half, then PosWEPart and the
		/// PosWEComplett/PosWECount comparison choose the Invoice half or leave it out. Comparisons
		/// on these nullable ints are lifted, so any comparison with a null operand is false.
		/// </summary>
		public Nullable<SupplierOrderState> BookingState
		{
			get
			{
				// Starts as null and stays null unless PosPart is above zero. A row with PosPart
				// of null or 0 has no booking state, whatever the other counters hold.
				Nullable<SupplierOrderState> iState = null;

				// Gate for every state. For example, PosPart 0 returns null even if PosCount is 5.
				if (this.PosPart > 0)
				{
					// Fewer complete than counted positions takes the partial delivery branch. For
					// example, PosComplett 1 and PosCount 3 give 1 < 3. If PosComplett or PosCount
					// is null the test is false, and the code falls to the complete branch below.
					if (this.PosComplett < this.PosCount)
					{
						// PosWEPart decides whether an Invoice part is added at all. A value of
						// null or 0 yields plain DeliveryPart.
						if (this.PosWEPart > 0)
						{
							// Uses the same less-than test on the WE counters. PosWEComplett 1 and
							// PosWECount 3 give DeliveryPartInvoicePart. Equal values, a larger
							// PosWEComplett, or a null in either give DeliveryPartInvoiceComplett.
							if (this.PosWEComplett < this.PosWECount)
							{
								iState = SupplierOrderState.DeliveryPartInvoicePart;
							}
							else
							{
								iState = SupplierOrderState.DeliveryPartInvoiceComplett;
							}
						}
						else
						{
							iState = SupplierOrderState.DeliveryPart;
						}
					}
					else
					{
						// Reached when PosComplett is at least PosCount or either is null. For
						// example, PosPart 3, PosComplett 3, PosCount 3, PosWEPart 1,
						// PosWEComplett 1 and PosWECount 3 end in DeliveryComplettInvoicePart.
						if (this.PosWEPart > 0)
						{
							if (this.PosWEComplett < this.PosWECount)
							{
								iState = SupplierOrderState.DeliveryComplettInvoicePart;
							}
							else
							{
								iState = SupplierOrderState.DeliveryComplettInvoiceComplett;
							}
						}
						else
						{
							iState = SupplierOrderState.DeliveryComplett;
						}
					}
				}

				// The nullable result lets callers tell rows where PosPart is not above zero
				// (null) apart from rows in any of the six states.
				return iState;
			}
		}

		[DataMember]
		public Nullable<int> BranchI3D { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ContractBegin { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ContractEnd { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ContractTermination { get; set; }

		[DataMember]
		public int ContractKindI3D { get; set; }

		[DataMember]
		public string ContractName { get; set; }

		[DataMember]
		public Bradefen.Interfaces.Sales.Receipts.ReceiptState ContractStatus { get; set; }

		[DataMember]
		public Nullable<int> HourlySurchargeRateI3D { get; set; }

		[DataMember]
		public Nullable<decimal> FlatRatePrice { get; set; }

		[DataMember]
		public Nullable<decimal> BalancePrice { get; set; }

		[DataMember]
		public Nullable<System.DateTime> LastInvoiceDate { get; set; }

		[DataMember]
		public Nullable<int> BillingIntervallKind { get; set; }

		[DataMember]
		public Nullable<int> BillingIntervallDuration { get; set; }

		[DataMember]
		public Nullable<Bradefen.Interfaces.Sales.BillingCenter.Contracts.ContingentKinds> ContingentKind { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentValue { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentBookedValue { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentUseValue { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentReservedValue { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentCarryOverValue { get; set; }

		[DataMember]
		public Nullable<decimal> ContingentRestValue { get; set; }

		[DataMember]
		public Nullable<System.DateTime> LastBilled { get; set; }

		[DataMember]
		public string ReferenceNumber { get; set; }

		[DataMember]
		public bool IsMasterDataList { get; set; }

		[DataMember]
		public string ReceiptUserState { get; set; }

		[DataMember]
		public Nullable<System.Guid> ConcurrencyControlGuid { get; set; }

		[DataMember]
		public string Information { get; set; }

		[DataMember]
		public Nullable<bool> IsCollectInvoiceActive { get; set; }

		[DataMember]
		public Nullable<bool> AlternativeMailRecipientI3D { get; set; }

		[DataMember]
		public Nullable<Bradefen.Interfaces.CustomerArea.AssetSendType> SendType { get; set; }

		[DataMember]
		public Nullable<bool> InvoiceIsInCreditVoucher { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ExternalReceiptDate { get; set; }

		[DataMember]
		public string ExternalReceiptNumber { get; set; }

		[DataMember]
		public string ContractBillingIntervall { get; set; }

		[DataMember]
		public Nullable<bool> IsLateBooking { get; set; }

		[DataMember]
		public string CreatedBy { get; set; }

		[DataMember]
		public string ChangedBy { get; set; }

		[DataMember]
		public string CreatedThroughApplicationVersion { get; set; }

		[DataMember]
		public string ChangedThroughApplicationVersion { get; set; }

		[DataMember]
		public string OfferProbabilityClassification { get; set; }

		[DataMember]
		public Nullable<int> CompleteReasonI3D { get; set; }

		[DataMember]
		public string ReceiptReasonCaption { get; set; }

		[DataMember]
		public string ReceiptReasonText { get; set; }

		[DataMember]
		public string OfferProductGroupClassification { get; set; }

		[DataMember]
		public bool IsCashReceipt { get; set; }

		[DataMember]
		public Nullable<int> DunningLevel { get; set; }

		[DataMember]
		public bool DunningStop { get; set; }

		[DataMember]
		public Nullable<System.DateTime> ExportDate { get; set; }

		[DataMember]
		public Nullable<System.DateTime> SendDateOfProduct { get; set; }

		[DataMember]
		public Nullable<bool> IsCart { get; set; }

		[DataMember]
		public Nullable<SharedDocumentState> SharedDocumentState { get; set; }

		[DataMember]
		public Nullable<WebReceiptState> WebReceiptState { get; set; }

		[DataMember]
		public Nullable<int> WebReceiptI3D { get; set; }

		[DataMember]
		public string CostCenterNumber { get; set; }

		[DataMember]
		public string CostObjectNumber { get; set; }

		[DataMember]
		public Nullable<int> DownPaymentForOrderI3D { get; set; }
	}
}
