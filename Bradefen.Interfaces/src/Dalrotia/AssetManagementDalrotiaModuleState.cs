using System.ComponentModel;

namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// The Description texts are German display labels, and a value of 0 means the status query
	/// failed.
	/// </summary>
	public enum AssetManagementDalrotiaModuleState
	{
		#region Module State Codes

		/// <summary>
		/// StatusQueryError
		/// </summary>
		[Description("Abfrage-Fehler")]
		StatusQueryError = 0,
		/// <summary>
		/// Not Installed
		/// </summary>
		[Description("Nicht installiert")]
		NotInstalled = 1,
		/// <summary>
		/// Enabled
		/// </summary>
		[Description("Aktiviert")]
		Enabled = 2,
		/// <summary>
		/// Snoozed
		/// </summary>
		[Description("Pausiert")]
		Snoozed = 3,
		/// <summary>
		/// Stopped
		/// </summary>
		[Description("Gestoppt")]
		Stopped = 4,
		/// <summary>
		/// Disabled
		/// </summary>
		[Description("Deaktiviert")]
		Disabled = 5

		#endregion
	}
}
