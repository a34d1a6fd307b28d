/*
 * Plain enum: Invoice 0, DeliveryList 1, OrderConfirmation 2, by declaration order.
 */
namespace TaldaLia.Bradefen.WebServices.EntitiesWrongPlace.Sales.Receipts.SupplierOrderDocuments
{
	public enum SupplierReceiptDocumentKind
	{
		Invoice,
		DeliveryList,
		OrderConfirmation
	}
}
