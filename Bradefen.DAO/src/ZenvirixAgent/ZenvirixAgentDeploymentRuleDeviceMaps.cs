/*
 * Maps deployment rule devices to the ZenvirixAgentDeploymentRuleDevices table, with I3D as
 * identifier.
 */
using Bradefen.Data.Entities.ZenvirixAgent;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ZenvirixAgent;

public class ZenvirixAgentDeploymentRuleDeviceMaps : ClassMap<ZenvirixAgentDeploymentRuleDevice>
{
    public ZenvirixAgentDeploymentRuleDeviceMaps()
    {
        Table("ZenvirixAgentDeploymentRuleDevices");
        Id(f => f.I3D).Column("I3D");

        // The device name is required, and its column is declared with a length of 200 characters.
        Map(f => f.DeviceName).Column("DeviceName").Not.Nullable().Length(200);
    }
}
