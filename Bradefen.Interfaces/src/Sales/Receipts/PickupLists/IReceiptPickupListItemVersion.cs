namespace Bradefen.Interfaces.Sales.Receipts.PickupLists
{
	/// <summary>
	/// Snapshot of an item in a PickupList receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptPickupListItemVersion : IReceiptPickupListItem, IReceiptItemVersion
	{
	}
}
