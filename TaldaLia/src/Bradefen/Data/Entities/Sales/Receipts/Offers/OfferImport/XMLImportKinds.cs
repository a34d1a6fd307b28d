/*
 * XmlImportKinds, named apart from its file, runs 0 to 3 from TypeA.
 */
namespace Bradefen.Data.Entities.Sales.Receipts.Offers.OfferImport
{
	public enum XmlImportKinds
	{
		TypeA = 0,
		TypeB = 1,
		IBMConfig = 2,
		OEX = 3
	}
}
