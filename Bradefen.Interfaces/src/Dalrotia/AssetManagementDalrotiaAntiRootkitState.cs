namespace Bradefen.Interfaces.Dalrotia
{
	/// <summary>
	/// Numbering starts at 1; zero is not a defined state.
	/// </summary>
	public enum AssetManagementDalrotiaAntiRootkitState
	{
		/// <summary>
		/// Not Installed
		/// </summary>
		NotInstalled = 1,
		/// <summary>
		/// Installed
		/// </summary>
		Installed = 2
	}
}
