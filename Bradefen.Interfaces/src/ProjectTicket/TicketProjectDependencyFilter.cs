/*
 * Holds one optional list of ticket project ids for serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectDependencyFilter
{
    [DataMember]
    public List<int>? TicketProjectI3Ds { get; set; }
}
