namespace TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed
{
	/// <summary>
	/// Describes the source of the activity
	/// </summary>
	public enum MonSourceKind
	{
		/// <summary>
		/// Monitoring
		/// </summary>
		Monitoring,

		/// <summary>
		/// River Suite
		/// </summary>
		RiverSuite,

		/// <summary>
		/// WebService
		/// </summary>
		WebService,

		/// <summary>
		/// RMM Agent
		/// </summary>
		RmmAgent,

		/// <summary>
		/// ServiceBoard
		/// </summary>
		ServiceBoard,

		/// <summary>
		/// Inventory
		/// </summary>
		Inventory,

		/// <summary>
		/// Security
		/// </summary>
		Security,

		/// <summary>
		/// Patchmanagment
		/// </summary>
		Patchmanagment,
		UserGroup,
		Bradefen,
	}
}
