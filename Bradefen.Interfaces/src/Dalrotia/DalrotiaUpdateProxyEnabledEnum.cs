namespace Bradefen.Interfaces.Dalrotia {
	/// <summary>
	/// Values are implicit from zero, so DoNotUseAProxyServer is the default value.
	/// </summary>
	public enum DalrotiaUpdateProxyEnabledEnum {
		/// <summary>
		/// Do not use a proxy server
		/// </summary>
		DoNotUseAProxyServer,
		/// <summary>
		/// Connection via custom proxy server
		/// </summary>
		ConnectionViaCustomProxyServer,
		/// <summary>
		/// Use windows system settings
		/// </summary>
		UseWindowsSystemSettings
	}
}
