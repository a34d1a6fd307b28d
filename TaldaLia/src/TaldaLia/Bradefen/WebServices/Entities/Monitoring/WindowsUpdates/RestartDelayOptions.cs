namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    /// <summary>
    /// Kinds of restart delay options; the members are the ones the callers name.
    /// </summary>
    public enum RestartDelayOptions
    {
    }
}
