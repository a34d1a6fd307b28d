namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    /// <summary>
    /// Kinds of ad trust direction; the members are the ones the callers name.
    /// </summary>
    public enum AdTrustDirection
    {
    }
}
