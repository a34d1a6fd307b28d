/*
 * Composes the contract receipt from a customer receipt base and many single-purpose IReceiptWith
 * interfaces, so code written against any one of those interfaces also accepts a contract. Also
 * declares the unit enum for reaction times.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Sales.Receipts.ContractLists;

namespace Bradefen.Interfaces.Sales.Receipts.ContractLists
{
	/// <summary>
	/// Values follow position: Minute 0, Hour 1, Day 2. IReceiptWithReactionTime holds this unit as
	/// a nullable value.
	/// </summary>
	public enum ReactionDurationKind
	{
		Minute = 0,
		Hour = 1,
		Day = 2,
	}

	public partial interface IReceiptContract : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithAlternativeInvoiceAddress,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithContractInformation,
		IReceiptWithProvision,
		IReceiptWithPurchaseOrderNumber,
		IReceiptWithAdditionalText,
		IReceiptWithProjectNumber,
		IReceiptWithReminderDate,
		IReceiptWithMandat,
		IReceiptWithDeliveryDate,
		IReceiptWithPaymentCondition,
		IReceiptWithDeliveryCondition,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithPreparationDate,
		IReceiptWithIsCash,
		IReceiptWithPartialDelivery,
		IReceiptWithContingent,
		IReceiptWithMaintenance,
		IReceiptWithCounter,
		IReceiptWithReactionTime,
		IReceiptWithTermination,
		IReceiptWithSupplierData,
		IReceiptWithDuration,
		IReceiptWithMonitoring,
		IReceiptWithContractSettings,
		IReceiptWithAlternativeMail,
		IReceiptWithHourlySurchargeRate,
		IReceiptWithUserState
	{
		string ReferenceNumber { get; set; }

		/// <summary>
		/// Settable list typed to contract items, so the whole list can be replaced as well as
		/// edited.
		/// </summary>
		IList<IReceiptContractItem> Items { get; set; }
	}
}
