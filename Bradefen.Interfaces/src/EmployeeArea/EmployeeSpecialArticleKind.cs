/*
 * The first four kinds take 0 to 3 by position; JourneyTo and JourneyFrom are fixed at 10 and 11.
 */
namespace Bradefen.Interfaces.EmployeeArea
{
	public enum EmployeeSpecialArticleKind
	{
		cnsSAKNone,
		cnsSAKStd,
		cnsSAKTag,
		cnsSAKArbeitswert,
		JourneyTo = 10,
		JourneyFrom = 11
	}
}
