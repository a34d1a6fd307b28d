/*
 * DataContract enum numbered implicitly: Source 0, Database 1, Distributor 2.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport
{
	[DataContract]
	public enum DescriptionKind
	{
		Source,
		Database,
		Distributor
	}
}
