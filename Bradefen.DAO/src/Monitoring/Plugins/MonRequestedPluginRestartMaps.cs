using Bradefen.Data.Entities.Monitoring.Plugins;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Plugins;

namespace Bradefen.DAO.Mappings.Monitoring.Plugins;

/// <summary>
/// A restart of an agent plugin requested for a device.
/// Names: table and columns after the entity and its properties (chosen here; no update script names them).
/// </summary>
public class MonRequestedPluginRestartMaps : ClassMap<MonRequestedPluginRestart>
{
    public MonRequestedPluginRestartMaps()
    {
        Table("MonRequestedPluginRestarts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.RMMAgentPlugin).Column("RMMAgentPlugin").CustomType<RMMAgentPlugin>();
        Map(m => m.RMMAgentCheckPlugin).Column("RMMAgentCheckPlugin").CustomType<RMMAgentCheckPlugin>();
    }
}
