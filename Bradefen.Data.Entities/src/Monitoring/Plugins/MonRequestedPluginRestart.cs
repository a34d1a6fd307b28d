/*
 * Links DeviceI3D to an RMMAgentPlugin and an RMMAgentCheckPlugin; either reference can be null,
 * and this class requires neither.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;
namespace Bradefen.Data.Entities.Monitoring.Plugins
{
    public class MonRequestedPluginRestart : BaseEntity
    {
        #region Properties
        public virtual int DeviceI3D { get; set; }

        public virtual RMMAgentPlugin RMMAgentPlugin { get; set; }
        public virtual RMMAgentCheckPlugin RMMAgentCheckPlugin { get; set; }

        #endregion
    }
}
