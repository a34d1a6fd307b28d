namespace Bradefen.Interfaces.Sales.Receipts.Invoices
{
	/// <summary>
	/// Snapshot of an Invoice receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptInvoiceVersion : IReceiptInvoice, IReceiptVersion
	{
	}
}
