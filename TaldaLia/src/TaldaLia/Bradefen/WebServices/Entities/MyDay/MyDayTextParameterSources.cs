namespace TaldaLia.Bradefen.WebServices.Entities.MyDay
{
	/// <summary>
	/// No values are given, so the order sets the numbers: DaySummary is 0, DayNotFinalized is 1,
	/// DayNotFinalizedTeamLeader is 2. Inserting or reordering members shifts them.
	/// </summary>
	public enum MyDayTextParameterSources
	{
		/// <summary>
		///     Day Status
		/// </summary>
		DaySummary,
		/// <summary>
		///     Day not complete
		/// </summary>
		DayNotFinalized,
		/// <summary>
		///     Day not complete → Teamleader
		/// </summary>
		DayNotFinalizedTeamLeader
	}
}
