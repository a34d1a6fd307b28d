namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins
{
    /// <summary>
    /// Kinds of rmm agent check plugin; the members are the ones the callers name.
    /// </summary>
    public enum RMMAgentCheckPlugin
    {
    }
}
