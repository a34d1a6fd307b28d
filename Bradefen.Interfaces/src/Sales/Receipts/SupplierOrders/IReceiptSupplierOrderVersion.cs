namespace Bradefen.Interfaces.Sales.Receipts.SupplierOrders
{
	/// <summary>
	/// Snapshot of a SupplierOrder receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptSupplierOrderVersion : IReceiptSupplierOrder, IReceiptVersion
	{
	}
}
