namespace Bradefen.Interfaces.Sales.Receipts.DeliveryLists
{
	/// <summary>
	/// Snapshot of an item in a DeliveryList receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptDeliveryListItemVersion : IReceiptDeliveryListItem, IReceiptItemVersion
	{
	}
}
