/*
 * A scheduled report job holding name, description, recurrence, customer, kind, mail subject and
 * body, audit fields and an IsDeleted flag. The two lists hold its report mappings and mail
 * recipients, whose rows each carry a job id field of their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using Bradefen.Data.Entities.ItPlanner;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class RBScheduleJob : BaseEntity
{
    [DataMember]
    public virtual string ScheduleName { get; set; }

    [DataMember]
    public virtual string Description { get; set; }

    [DataMember]
    public virtual int RecurrenceI3D { get; set; }

    [DataMember]
    public virtual int CustomerI3D { get; set; }

    [DataMember]
    public virtual RbScheduleJobKind Kind { get; set; }

    [DataMember]
    public virtual string Subject { get; set; }

    [DataMember]
    public virtual string EmailBody { get; set; }

    [DataMember]
    public virtual string CreatedBy { get; set; }

    [DataMember]
    public virtual DateTime CreatedDate { get; set; }

    [DataMember]
    public virtual string ChangedBy { get; set; }

    /// <summary>
    /// Nullable, unlike CreatedDate, so a job can hold no change date.
    /// </summary>
    [DataMember]
    public virtual DateTime? ChangedDate { get; set; }

    [DataMember]
    public virtual bool IsDeleted { get; set; }

    [DataMember]
    public virtual RBChecklistRecurrence ChecklistRecurrence { get; set; }

    /// <summary>
    /// No constructor sets these lists, so they stay null until assigned.
    /// </summary>
    [DataMember]
    public virtual IList<RBScheduleReportMapping> ScheduleReportMappingList { get; set; }
    
    [DataMember]
    public virtual IList<RBScheduleMailRecipient> ScheduleMailRecipientList { get; set; }
}
