namespace Bradefen.Interfaces.Sales.Receipts.Invoices
{
	/// <summary>
	/// Snapshot of an item in an Invoice receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptInvoiceItemVersion : IReceiptInvoiceItem, IReceiptItemVersion
	{
	}
}
