/*
 * Composes the supplier delivery list with freight, insurance, freight-free threshold and freight
 * distribution mix-ins, plus delivery date, reason and an external reference.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierDeliveryLists
{
	public partial interface IReceiptSupplierDeliveryList : ISupplierReceiptBase, IReceiptBase, IBaseEntity,
		IReceiptWithExternalDeliveryListReference,
		IReceiptWithSupplierPaymentCondition,
		IReceiptSupplierWithFreight,
		IReceiptSupplierWithInsurance,
		IReceiptWithFreightFreeAfterAmount,
		IReceiptWithFreightDistribution,
		IReceiptWithDeliveryDate,
		IReceiptWithReason,
		IReceiptWithCustomStringProperty1
	{
		/// <summary>
		/// LateBooking is a plain flag on this interface.
		/// </summary>
		bool LateBooking { get; set; }
		IList<IReceiptSupplierDeliveryListItem> Items { get; set; }
	}
}
