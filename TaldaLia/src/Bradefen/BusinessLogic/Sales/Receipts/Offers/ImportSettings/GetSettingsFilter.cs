/*
 * Filter for offer import settings by I3D, ImportKinds value, or both.
 */
using Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport;

namespace Bradefen.BusinessLogic.Sales.Receipts.Offers.ImportSettings
{
	public class GetSettingsFilter
	{
		public int? I3D { get; set; }

		public ImportKinds? Kind { get; set; }
	}
}
