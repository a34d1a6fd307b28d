/*
 * RoundUp, Business or RoundDown rounding mode, numbered 0 to 2.
 */
namespace Bradefen.Interfaces.Sales.Receipts.Switzerland
{
	public enum SwissRounding
	{
		RoundUp,
		Business,
		RoundDown,
	}
}
