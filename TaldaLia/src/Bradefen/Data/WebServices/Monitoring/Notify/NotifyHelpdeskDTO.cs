/*
 * Helpdesk ticket summary for a customer with description, problem and capture date, plus a
 * nullable refused flag and status, either of which may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Notify;
[DataContract]
public class NotifyHelpdeskDTO
{
    [DataMember]
    public  int I3D { get; set; }

    [DataMember]
    public  int CustomerI3D { get; set; }

    [DataMember]
    public  bool? IsTicketRefused { get; set; }

    [DataMember]
    public  string Description { get; set; }

    [DataMember]
    public  string Problem { get; set; }

    [DataMember]
    public  int? Status { get; set; }

    [DataMember]
    public  DateTime CapturedOn { get; set; }
}
