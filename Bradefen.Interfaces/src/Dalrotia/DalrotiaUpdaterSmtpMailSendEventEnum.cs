using System;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Bits can be combined. For example, UpdateSuccessfullyCompleted | UpdateFailed is 6, and None
	/// (0) means no event selected.
	/// </summary>
	[Flags]
	public enum DalrotiaUpdaterSmtpMailSendEventEnum {
		/// <summary>
		/// None
		/// </summary>
		None = 0,
		/// <summary>
		/// No update required
		/// </summary>
		NoUpdateRequired = 1,
		/// <summary>
		/// Update successfully completed
		/// </summary>
		UpdateSuccessfullyCompleted = 2,
		/// <summary>
		/// Update failed
		/// </summary>
		UpdateFailed = 4
	}
}
