/*
 * Holds one optional list of rule ids for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent;

[DataContract]
public class ZenvirixAgentDeploymentRuleLogFilter
{
    [DataMember]
    public List<int>? RuleI3Ds { get; set; }
}
