namespace Bradefen.Interfaces.MyBradefen.Phone;

/// <summary>
///     Connection state for the phonecalls including telephony
/// </summary>
public enum PhoneCallConnectionState
{
    /// <summary>
    ///     Initial value. Not used
    /// </summary>
    Unknown,

    /// <summary>
    ///     Telephony may use this. The call was triggered but not connected. 
    /// </summary>
    Connecting,

    /// <summary>
    ///     Telephony may use this when the call was not set due to busy or unavailability.
    /// </summary>
    ClosedWithoutConnection,

    /// <summary>
    ///     Telephony must use thisas soon as the call was established
    /// </summary>
    Connected,

    /// <summary>
    ///     Telephony must use this when the call was closed
    /// </summary>
    Closed,
}
