/*
 * Contact request raised for a device. It carries the helpdesk connection, a string device ID and
 * an optional GUID, a message, an optional state and the creation date.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Notify;
using TaldaLia.Bradefen.WebServices.Entities.RiverDivo;

[DataContract]
public  partial class NotifyContactRequestDTO
{
    [DataMember]
    public  BradefenConnectionHelpdeskDTO Helpdesk { get; set; }

    [DataMember]
    public  string DeviceID { get; set; }

    [DataMember]
    public  Guid? DeviceGuid { get; set; }

    [DataMember]
    public  string Message { get; set; }

    [DataMember]
    public  int? State { get; set; }

    [DataMember]
    public  DateTime CreatedDate { get; set; }
}
