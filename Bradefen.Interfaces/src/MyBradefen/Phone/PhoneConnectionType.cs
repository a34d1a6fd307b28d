namespace Bradefen.Interfaces.MyBradefen.Phone;

/// <summary>
///     General connection type for the phone
/// </summary>
public enum PhoneConnectionType
{
    /// <summary>
    ///     No connection
    /// </summary>
    None = 0,

    /// <summary>
    ///     Connection direct via TAPI
    /// </summary>
    Tapi = 1,

    /// <summary>
    ///     Connection via softphone
    /// </summary>
    SoftPhone = 2
}
