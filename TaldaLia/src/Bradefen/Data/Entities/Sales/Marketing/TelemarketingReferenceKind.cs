/*
 * Reference kinds start at 1, so the default 0 names no member.
 */
namespace Bradefen.Data.Entities.Sales.Marketing
{
	public enum TelemarketingReferenceKind
	{
		Customer = 1,
		Angebot = 2,
		Rechnung = 3,
		Business = 4,
		AddressContact = 5,
		Contact = 6
	}
}
