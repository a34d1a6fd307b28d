namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    /// <summary>
    /// Kinds of ad site link transport type; the members are the ones the callers name.
    /// </summary>
    public enum ADSiteLinkTransportType
    {
    }
}
