namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values start at zero in declaration order, so reordering changes any stored number.
	/// </summary>
	public enum DalrotiaPop3ActionModeEnum {
		/// <summary>
		/// Automatic
		/// </summary>
		Automatic,
		/// <summary>
		/// Interactive
		/// </summary>
		Interactiv
	}
}
