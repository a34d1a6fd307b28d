namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    /// <summary>
    /// Connection states of a network adapter. Values 0 to 12 run in sequence, and Other sits far
    /// outside that range with a negative value, so do not treat the values as a contiguous range
    /// or a bound. Stored numbers map to these members, so keep every value unchanged. Add new
    /// states only with values that are still unused.
    /// </summary>
    public enum NetworkAdapterNetConnectionStatus
    {
        /// <summary>
        ///     The net connection is recognised as "Disconnected"
        /// </summary>
        Disconnected = 0,
        /// <summary>
        ///     The net connection is recognised as "Connecting"
        /// </summary>
        Connecting = 1,
        /// <summary>
        ///     The net connection is recognised as "Connected"
        /// </summary>
        Connected = 2,
        /// <summary>
        ///     The net connection is recognised as "Disconnecting"
        /// </summary>
        Disconnecting = 3,
        /// <summary>
        ///     The net connection is recognised as "HardwareNotPresent"
        /// </summary>
        HardwareNotPresent = 4,
        /// <summary>
        ///     The net connection is recognised as "HardwareDisabled"
        /// </summary>
        HardwareDisabled = 5,
        /// <summary>
        ///     The net connection is recognised as "HardwareMalfunction"
        /// </summary>
        HardwareMalfunction = 6,
        /// <summary>
        ///     The net connection is recognised as "MediaDisconnected"
        /// </summary>
        MediaDisconnected = 7,
        /// <summary>
        ///     The net connection is recognised as "Authenticating"
        /// </summary>
        Authenticating = 8,
        /// <summary>
        ///     The net connection is recognised as "AuthenticationSucceeded"
        /// </summary>
        AuthenticationSucceeded = 9,
        /// <summary>
        ///     The net connection is recognised as "AuthenticationFailed"
        /// </summary>
        AuthenticationFailed = 10,
        /// <summary>
        ///     The net connection is recognised as "InvalidAddress"
        /// </summary>
        InvalidAddress = 11,
        /// <summary>
        ///     The net connection is recognised as "CredentialsRequired"
        /// </summary>
        CredentialsRequired = 12,
        /// <summary>
        ///     The net connection is recognised as "Other"
        /// </summary>
        Other = -65522,
    }
}
