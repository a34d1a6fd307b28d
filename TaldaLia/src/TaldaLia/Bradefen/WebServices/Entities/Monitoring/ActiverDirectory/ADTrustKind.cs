namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    /// <summary>
    /// Kinds of ad trust kind; the members are the ones the callers name.
    /// </summary>
    public enum ADTrustKind
    {
    }
}
