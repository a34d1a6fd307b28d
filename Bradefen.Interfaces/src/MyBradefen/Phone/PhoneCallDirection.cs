namespace Bradefen.Interfaces.MyBradefen.Phone;

/// <summary>
///     Direction for the phonecalls including telephony
/// </summary>
public enum PhoneCallDirection
{
    /// <summary>
    ///     Incoming calls
    /// </summary>
    Incoming,

    /// <summary>
    ///     outgoing calls
    /// </summary>
    Outgoing,
}
