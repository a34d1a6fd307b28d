namespace Bradefen.Interfaces.BL {
	/// <summary>
	/// Values are explicit. Zero is Success, so an unset value reads as success.
	/// </summary>
	public enum ResultStatus : int {
		/// <summary>
		/// Success
		/// </summary>
		Success = 0,
		/// <summary>
		/// Warning
		/// </summary>
		Warning = 1,
		/// <summary>
		/// Error
		/// </summary>
		Error = 2,
	}
}
