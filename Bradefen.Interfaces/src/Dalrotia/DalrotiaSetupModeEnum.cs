using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Setup mode for the dalrotia installer
	/// </summary>
	public enum DalrotiaSetupModeEnum {
		/// <summary>
		/// Install
		/// </summary>
		[Description("Installieren")]
		Update,
		/// <summary>
		/// Repair
		/// </summary>
		[Description("Reparieren")]
		Modify,
		/// <summary>
		/// Uninstall
		/// </summary>
		[Description("Deinstallieren")]
		Remove
	}
}
