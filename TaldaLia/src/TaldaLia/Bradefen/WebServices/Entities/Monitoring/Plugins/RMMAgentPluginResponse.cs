/*
 * Returns the same plugin pair as MonRequestedPluginRestartDTO, without a device id or BaseDTO
 * members.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins
{
    [DataContract()]
    public class RMMAgentPluginResponse
    {
        [DataMember()]
        public RMMAgentPlugin RMMAgentPlugin { get; set; }

        [DataMember()]
        public RMMAgentCheckPlugin RMMAgentCheckPlugin { get; set; }
    }
}
