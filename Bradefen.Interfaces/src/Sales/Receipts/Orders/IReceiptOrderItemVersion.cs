namespace Bradefen.Interfaces.Sales.Receipts.Orders
{
	/// <summary>
	/// Snapshot of an item in an Order receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptOrderItemVersion : IReceiptOrderItem, IReceiptItemVersion
	{
	}
}
