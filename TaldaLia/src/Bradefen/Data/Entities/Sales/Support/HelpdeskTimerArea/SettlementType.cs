/*
 * Settlement types: Flat at 0 is the default, Multiplier is 1.
 */
namespace Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea
{
	public enum SettlementType
	{
		Flat = 0,
		Multiplier = 1
	}
}
