namespace Bradefen.Interfaces.Sales.Receipts.Orders
{
	/// <summary>
	/// Snapshot of an Order receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptOrderVersion : IReceiptOrder, IReceiptVersion
	{
	}
}
