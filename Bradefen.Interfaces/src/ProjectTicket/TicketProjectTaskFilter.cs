/*
 * Holds optional task and project ids and two nullable flags; IsTemplate and IncludeInactive stay
 * null until set, which differs from false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectTaskFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? TicketProjectI3Ds { get; set; }

    [DataMember]
    public bool? IsTemplate { get; set; }

    [DataMember]
    public bool? IncludeInactive { get; set; }
}
