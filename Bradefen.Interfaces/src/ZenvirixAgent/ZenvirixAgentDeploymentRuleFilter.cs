/*
 * Holds optional rule, customer and customer site id lists plus three flags. The flags are plain
 * bools, so an unset flag reads false, while an unset list reads null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent;

[DataContract]
public class ZenvirixAgentDeploymentRuleFilter
{
    [DataMember]
    public List<int>? RuleI3Ds { get; set; }

    [DataMember]
    public List<int>? CustomerI3Ds { get; set; }

    [DataMember]
    public List<int>? CustomerSiteI3Ds { get; set; }

    [DataMember]
    public bool IncludeDefaultCustomerSite { get; set; }

    [DataMember]
    public bool OnlyActive { get; set; }

    [DataMember]
    public bool OnlyOwnCustomerSite { get; set; }
}
