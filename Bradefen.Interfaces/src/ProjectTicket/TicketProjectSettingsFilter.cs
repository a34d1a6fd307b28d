/*
 * Holds optional ticket project ids and employee ids as two independent serialized lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectSettingsFilter
{
    [DataMember]
    public List<int>? TicketProjectI3Ds { get; set; }

    [DataMember]
    public List<int>? EmployeeI3Ds { get; set; }
}
