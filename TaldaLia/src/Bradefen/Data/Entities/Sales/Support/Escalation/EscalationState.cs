/*
 * Escalation states 0 to 4; Test at 4 follows End at 3.
 */
namespace Bradefen.Data.Entities.Sales.Support.Escalation
{
	public enum EscalationState
	{
		Start = 0,
		Info = 1,
		Error = 2,
		End = 3,
		Test = 4
	}
}
