/*
 * Holds optional ids and two nullable flags, so each flag can stay unset rather than defaulting to
 * false.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public bool? OnlyActive { get; set; }

    [DataMember]
    public bool? IsTemplate { get; set; }
}
