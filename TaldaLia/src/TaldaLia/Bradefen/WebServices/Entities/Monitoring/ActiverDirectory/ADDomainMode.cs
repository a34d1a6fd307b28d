namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ActiverDirectory
{
    /// <summary>
    /// Kinds of ad domain mode; the members are the ones the callers name.
    /// </summary>
    public enum ADDomainMode
    {
    }
}
