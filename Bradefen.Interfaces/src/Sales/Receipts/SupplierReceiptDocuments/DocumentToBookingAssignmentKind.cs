/*
 * License, Invoice, OrderConfirmation or Other, numbered 0 to 3.
 */
namespace Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments
{
	public enum DocumentToBookingAssignmentKind
	{
		License,
		Invoice,
		OrderConfirmation,
		Other,
	}
}
