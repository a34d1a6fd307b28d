/*
 * Invoice, DeliveryList or OrderConfirmation, numbered 0 to 2.
 */
namespace Bradefen.Interfaces.Sales.Receipts.SupplierReceiptDocuments

{
	public enum SupplierPdfScanConfigsReceiptKind
	{
		Invoice,
		DeliveryList,
		OrderConfirmation,
	}
 }
