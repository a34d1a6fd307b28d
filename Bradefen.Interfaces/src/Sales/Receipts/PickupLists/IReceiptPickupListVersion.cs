namespace Bradefen.Interfaces.Sales.Receipts.PickupLists
{
	/// <summary>
	/// Snapshot of a PickupList receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptPickupListVersion : IReceiptPickupList, IReceiptVersion
	{
	}
}
