/*
 * Holds optional id lists for entries, projects, tasks and employees, an optional creation-time
 * window, a minimum level and a list of event kinds. Every member is nullable, so a fresh instance
 * carries no criterion, and either bound of the time window may be left null on its own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ProjectTicket;

[DataContract]
public class TicketProjectLogFilter
{
    [DataMember]
    public List<int>? I3Ds { get; set; }

    [DataMember]
    public List<int>? ProjectI3Ds { get; set; }

    [DataMember]
    public List<int>? ProjectTaskI3Ds { get; set; }

    [DataMember]
    public List<int>? EmployeeI3Ds { get; set; }

    [DataMember]
    public DateTime? CreatedAfter { get; set; }

    [DataMember]
    public DateTime? CreatedBefore { get; set; }

    [DataMember]
    public int? MinLogLevel { get; set; }

    [DataMember]
    public List<TicketProjectLogEventType>? EventTypes { get; set; }
}
