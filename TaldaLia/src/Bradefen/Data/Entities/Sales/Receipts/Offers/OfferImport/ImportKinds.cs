/*
 * Offer import formats 0 to 3; Excel at 0 is the default.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport
{
	public enum ImportKinds
	{
		Excel = 0,
		Text = 1,
		XML = 2,
		MeasurementSheet = 3
	}
}
