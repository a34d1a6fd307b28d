namespace Bradefen.Interfaces.Sales.Receipts.Offers
{
	/// <summary>
	/// Snapshot of an item in an Offer receipt version; OriginalI3D points to the live item.
	/// </summary>
	public interface IReceiptOfferItemVersion : IReceiptOfferItem, IReceiptItemVersion
	{
	}
}
