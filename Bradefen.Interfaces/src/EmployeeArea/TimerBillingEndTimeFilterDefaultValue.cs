/*
 * Default choices for an end-time filter, numbered 0 to 3; Empty is 3, not 0.
 */
namespace Bradefen.Interfaces.EmployeeArea
{
	public enum TimerBillingEndTimeFilterDefaultValue
	{
		EndOfLastMonth,
		EndOfThisMonth,
		CurrentDate,
		Empty
	}
}
