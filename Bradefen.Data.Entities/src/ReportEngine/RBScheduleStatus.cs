/*
 * A status entry for a schedule job, made of a ScheduleStatusType, a message and a StatusDate.
 * Nothing here stops several rows from sharing one RBScheduleJobI3D.
 */
using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class RBScheduleStatus : BaseEntity
{
    [DataMember]
    public virtual int RBScheduleJobI3D { get; set; }

    [DataMember]
    public virtual ScheduleStatusType Status { get; set; }

    [DataMember]
    public virtual string Message { get; set; }

    [DataMember]
    public virtual DateTime StatusDate { get; set; }
}
