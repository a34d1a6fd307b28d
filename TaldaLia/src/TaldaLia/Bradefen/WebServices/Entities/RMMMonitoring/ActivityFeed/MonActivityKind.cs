namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
	/// <summary>
	/// Describes the type of activity
	/// </summary>
	public enum MonActivityKind
	{
		/// <summary>
		/// Monitoring related activity
		/// </summary>
		Monitoring,

		/// <summary>
		/// Patch management related activity
		/// </summary>
		PatchManagement,

		/// <summary>
		/// Security related activity
		/// </summary>
		Security,

		/// <summary>
		/// Inventory related activity
		/// </summary>
		Inventory,

		/// <summary>
		/// A check was executed
		/// </summary>
		CheckExecution,

		/// <summary>
		/// SupRemo activity
		/// </summary>
		SupRemo,

		/// <summary>
		/// DirectNow session
		/// </summary>
		DirectNowSession,

		/// <summary>
		/// Deployment activity
		/// </summary>
		Deployment,

		/// <summary>
		/// A check was edited
		/// </summary>
		CheckEdit,

		/// <summary>
		/// Something was edited
		/// </summary>
		Edit,

		/// <summary>
		/// Something was added
		/// </summary>
		Add,

		/// <summary>
		/// Something was deleted
		/// </summary>
		Delete,

		/// <summary>
		/// The settings have changed
		/// </summary>
		SettingsChange,

		/// <summary>
		/// Something was set to service mode
		/// </summary>
		ServiceMode,
		DeviceActions,
		CreateUpdatePolicy
	}
}
