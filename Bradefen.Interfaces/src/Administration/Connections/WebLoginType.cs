namespace Bradefen.Interfaces.Administration.Connections
{
    /// <summary>
    /// The values are stored, so new login types must be appended after the existing ones.
    /// </summary>
    public enum WebLoginType
    {
        User = 0,
        Domain = 1,
        Customer = 2,
        MonitoringPermanentToken = 3,
        // Value chosen here: no file gives it; a password check with it accepts a user or a web account.
        wltAny = 4
    }
}
