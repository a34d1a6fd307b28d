/*
 * Whether a bookkeeping address is a customer (0) or a supplier (1).
 */
namespace Bradefen.Interfaces.DataExchange.BookKeeping
{
	public enum BookKeepingAddressKind
	{
		Customer = 0,
		Supplier = 1
	}
}
