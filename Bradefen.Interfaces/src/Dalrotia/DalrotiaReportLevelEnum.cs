namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero in declaration order, so new members belong at the end.
	/// </summary>
	public enum DalrotiaReportLevelEnum {
		/// <summary>
		/// Off
		/// </summary>
		Off,
		/// <summary>
		/// Default
		/// </summary>
		Default,
		/// <summary>
		/// Extended
		/// </summary>
		Extended,
		/// <summary>
		/// Full
		/// </summary>
		Full
	}
}
