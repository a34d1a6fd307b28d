namespace Bradefen.Interfaces.Sales.Receipts.DeliveryLists
{
	/// <summary>
	/// Snapshot of a DeliveryList receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptDeliveryListVersion : IReceiptDeliveryList, IReceiptVersion
	{
	}
}
