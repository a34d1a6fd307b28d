namespace Bradefen.Interfaces.Sales.Receipts.Offers
{
	/// <summary>
	/// Snapshot of an Offer receipt; OriginalI3D points to the live receipt.
	/// </summary>
	public interface IReceiptOfferVersion : IReceiptOffer, IReceiptVersion
	{
	}
}
