/*
 * Data contract with three optional integer id lists, serialized for filtering group right
 * assignments; each list may be null.
 */
namespace Bradefen.Interfaces.Administration.Right;

using System.Collections.Generic;
using System.Runtime.Serialization;



[DataContract]
public class GroupRightAssignmentFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? GroupI3Ds { get; set; }

    [DataMember]
    public List<int>? RightI3Ds { get; set; }
}
