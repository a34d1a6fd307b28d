namespace Bradefen.Interfaces.Sales.Receipts.SupplierOrders
{
	/// <summary>
	/// Snapshot of an item in a SupplierOrder receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptSupplierOrderItemVersion : IReceiptSupplierOrderItem, IReceiptItemVersion
	{
	}
}
