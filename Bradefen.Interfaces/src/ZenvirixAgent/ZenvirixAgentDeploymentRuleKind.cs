/*
 * Lists the kinds of rule for agent deployment; DataContract and EnumMember serialize them by
 * name, so renaming a member changes the wire form.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent
{
    [DataContract]
    public enum ZenvirixAgentDeploymentRuleKind
    {
        [EnumMember]
        IPRange,
        [EnumMember]
        ActiveDirectory,
        [EnumMember]
        Devices
    }
}
