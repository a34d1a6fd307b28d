namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero in declaration order.
	/// </summary>
	public enum DalrotiaSchedulerGuiModeEnum {
		/// <summary>
		/// Invisible
		/// </summary>
		Invisible,
		/// <summary>
		/// Minimized
		/// </summary>
		Minimized,
		/// <summary>
		/// Maximized
		/// </summary>
		Maximized
	}
}
