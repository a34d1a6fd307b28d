/*
 * Adds a tracking number and a tracking URL string.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
	public partial interface IReceiptWithTracking : IReceiptBase, IBaseEntity
	{
		string TrackingNumber { get; set; }
		string TrackingNumberURL { get; set; }
	}
}
