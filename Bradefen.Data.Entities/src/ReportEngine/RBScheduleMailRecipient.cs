/*
 * One mail address attached to a schedule job through RBScheduleJobI3D, with a
 * ScheduleMailRecipientType giving the recipient kind.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class RBScheduleMailRecipient : BaseEntity
{
    [DataMember]
    public virtual int RBScheduleJobI3D { get; set; }

    [DataMember]
    public virtual ScheduleMailRecipientType RecepientType { get; set; }

    [DataMember]
    public virtual string EmailId { get; set; }
}
