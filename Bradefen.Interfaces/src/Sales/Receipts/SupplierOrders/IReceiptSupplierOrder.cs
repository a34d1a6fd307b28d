/*
 * Composes the supplier order from the supplier base and mix-ins for payment condition, BVL
 * creation, freight, delivery, direct delivery and an alternative delivery address. It adds
 * license, rent portal and order confirmation fields.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Sales.Receipts.SupplierOrders
{
	public partial interface IReceiptSupplierOrder : IReceiptBase, IBaseEntity,
		ISupplierReceiptBase,
		IReceiptWithSupplierPaymentCondition,
		IReceiptWithCreatedThroughBVL,
		IReceiptWithReason,
		IReceiptWithFreightFreeAfterAmount,
		IReceiptSupplierWithFreight,
		IReceiptWithDeliveryDate,
		IReceiptWithDeliveryCondition,
		IReceiptWithReminderDate,
		IReceiptWithDirectDelivery,
		IReceiptWithAlternativeDeliveryAddress,
		IReceiptWithCustomStringProperty1
	{
		string CustomerNumberAtSupplier { get; set; }
		bool IsLicense { get; set; }
		string LicenseInfo { get; set; }
		bool IsRentPortal { get; set; }
		string OrderConfirmationNumber { get; set; }
		bool IsPurchased { get; set; }
		bool IsOrderConfirmed { get; set; }
		/// <summary>
		/// Settable list of supplier order items.
		/// </summary>
		IList<IReceiptSupplierOrderItem> Items { get; set; }
	}
}
