namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// Kinds of update available application; the members are the ones the callers name.
    /// </summary>
    public enum UpdateAvailableApplication
    {
    }
}
