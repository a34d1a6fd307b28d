/*
 * Names one plugin restart for a device by pairing the device id with an RMMAgentPlugin and an
 * RMMAgentCheckPlugin.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins
{
    [DataContract()]
    public class MonRequestedPluginRestartDTO : BaseDTO
    {
        [DataMember()]
        public int DeviceI3D { get; set; }

        [DataMember()]
        public RMMAgentPlugin RMMAgentPlugin { get; set; }

        [DataMember()]
        public RMMAgentCheckPlugin RMMAgentCheckPlugin { get; set; }
    }
}
