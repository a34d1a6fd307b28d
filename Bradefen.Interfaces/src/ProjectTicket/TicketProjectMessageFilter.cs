/*
 * Holds optional message ids and ticket project ids, plus one optional sender employee id taken as
 * a single value rather than a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectMessageFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? TicketProjectI3Ds { get; set; }

    [DataMember]
    public int? SentByEmployeeI3D { get; set; }
}
