namespace Bradefen.Interfaces.Administration.Logins
{
	/// <summary>
	/// PerUserAndPerMachine is zero, so an unset value falls back to the stricter per-machine
	/// counting.
	/// </summary>
	public enum LicenseUsageKind
	{
		/// <summary>
		/// Per user and per machine
		/// </summary>
		PerUserAndPerMachine = 0,
		/// <summary>
		/// Per user
		/// </summary>
		PerUser = 1,
	}
}
