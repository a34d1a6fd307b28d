/*
 * Stock kinds; the nonzero values are distinct powers of two, and Default is 0.
 */
namespace Bradefen.Data.Entities.Logistics.Warehousing
{
	public enum StockKind
	{
		Default = 0,

		RmaOwn = 1,

		RmaCustomer = 2,

		StockTransfer = 4,

		RepairAndLendStock = 8
	}
}
