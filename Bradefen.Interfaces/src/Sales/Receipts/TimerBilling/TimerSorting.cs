/*
 * Chronological up, chronological down, or by employee, numbered 0 to 2.
 */
namespace Bradefen.Interfaces.Sales.Receipts.TimerBilling
{
	public enum TimerSorting
	{
		ChronologicalUp = 0,
		ChronologicalDown = 1,
		ByEmployee = 2
	}
}
