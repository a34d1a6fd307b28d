using System.ComponentModel;

namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
	/// <summary>
	/// Describes the level of the activity
	/// </summary>
	public enum MonActivityLevel
	{
		/// <summary>
		/// Represents a successful activity
		/// </summary>
		[Description("Erfolgreich")]
		Success,

		/// <summary>
		/// Represents a warning activity
		/// </summary>
		[Description("Warnung")]
		Warning,

		/// <summary>
		/// Represents an error activity
		/// </summary>
		[Description("Fehler")]
		Error,

		/// <summary>
		/// Represents an informational activity
		/// </summary>
		[Description("Information")]
		Information
	}
}
