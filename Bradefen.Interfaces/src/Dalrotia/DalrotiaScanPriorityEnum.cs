namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero, so Low is 0 and High is 2.
	/// </summary>
	public enum DalrotiaScanPriorityEnum {
		/// <summary>
		/// Low
		/// </summary>
		Low,
		/// <summary>
		/// Medium
		/// </summary>
		Medium,
		/// <summary>
		/// High
		/// </summary>
		High
	}
}
