/*
 * A deployment rule for a customer and an optional site. It carries a Kind, an IP range, an
 * ActiveDirectoryParentOU string, a device list that starts empty, and a ProxySetting that stays
 * null until set.
 */
using System.Collections.Generic;
using Bradefen.Data.Entities.DocuBoard.Misc;
using Bradefen.Interfaces.ZenvirixAgent;

namespace Bradefen.Data.Entities.ZenvirixAgent;

public class ZenvirixAgentDeploymentRule : BaseEntity
{
    public ZenvirixAgentDeploymentRule()
    {
		this.Devices = new List<ZenvirixAgentDeploymentRuleDevice>();
    }

    public virtual int CustomerI3D { get; set; }

    public virtual int? CustomerSiteI3D { get; set; }

    public virtual string Name { get; set; }

    public virtual bool IsDeactivated { get; set; }

    public virtual ZenvirixAgentDeploymentRuleKind Kind { get; set; }

    /// <summary>
    /// The range bounds are strings, so nothing here parses them or checks that the start comes
    /// before the end.
    /// </summary>
    public virtual string IPRangeStart { get; set; }

    public virtual string IPRangeEnd { get; set; }

    public virtual string ActiveDirectoryParentOU { get; set; }

    public virtual IList<ZenvirixAgentDeploymentRuleDevice> Devices { get; set; }

    public virtual ProxySetting ProxySetting { get; set; }
}
