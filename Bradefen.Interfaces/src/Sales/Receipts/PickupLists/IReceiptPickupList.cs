/*
 * Composes the customer pickup list from a smaller mix-in set: reason, contract, provision,
 * condition, reminder, currency factor and campaign.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.PickupLists
{
	public partial interface IReceiptPickupList : ICustomerReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithReason,
		IReceiptWithAlternativeLicenseeAddress,
		IReceiptWithContract,
		IReceiptWithUsedAlternativeDeliveryAddress,
		IReceiptWithUsedAlternativeAddress,
		IReceiptWithProvision,
		IReceiptWithReceiptCondition,
		IReceiptWithReminderDate,
		IReceiptWithFixableCurrencyFactor,
		IReceiptWithCampaign
	{
		IList<IReceiptPickupListItem> Items { get; set; }
	}
}
