namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero in declaration order.
	/// </summary>
	public enum LimitEventLogDatabaseDalrotiaEnum {
		/// <summary>
		/// Do not limit access to the event log database
		/// </summary>
		NoLimit,
		/// <summary>
		/// Delete all events older than
		/// </summary>
		DeleteAllEventsOlderThan,
		/// <summary>
		/// Limit size to maximum
		/// </summary>
		LimitSizeToMaximum,
	}
}
