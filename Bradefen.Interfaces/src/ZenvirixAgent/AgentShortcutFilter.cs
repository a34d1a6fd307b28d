/*
 * Holds optional shortcut ids and device ids on properties that carry DataMember attributes.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ZenvirixAgent;

public class AgentShortcutFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? DeviceI3Ds { get; set; }
}
