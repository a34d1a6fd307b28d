/*
 * Object kinds numbered implicitly 0 to 7; inserting one shifts every later value.
 */
namespace Bradefen.Data.Entities.MyBradefen
{
	public enum LatestUsedBradefenObjectKind
	{
		PartListHead,
		Module,
		Helpdesk,
		Receipt,
		SupplierReceipt,
		Customer,
		Supplier,
		CrmActivity
	}
}
