namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins
{
    /// <summary>
    /// A plugin of the RMM agent. Its value names the plugin in the package server's paths
    /// ("/monitoring/plugins/{plugin}/..."). No caller names a member.
    /// </summary>
    public enum RMMAgentPlugin
    {
    }
}
