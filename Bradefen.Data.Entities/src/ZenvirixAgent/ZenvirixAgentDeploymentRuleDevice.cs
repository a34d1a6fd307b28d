/*
 * A device entry that stores only a DeviceName string.
 */
namespace Bradefen.Data.Entities.ZenvirixAgent;

public class ZenvirixAgentDeploymentRuleDevice : BaseEntity
{
    public virtual string DeviceName { get; set; }
}
