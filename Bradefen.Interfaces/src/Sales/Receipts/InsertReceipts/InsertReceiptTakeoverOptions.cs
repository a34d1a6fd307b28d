/*
 * Insert mode: Copy is 0 and therefore the default, Reference is 1.
 */
namespace Bradefen.Interfaces.Sales.Receipts.InsertReceipts
{
	public enum InsertReceiptTakeoverOptions
	{
		Copy = 0,
		Reference = 1,
	}
}
