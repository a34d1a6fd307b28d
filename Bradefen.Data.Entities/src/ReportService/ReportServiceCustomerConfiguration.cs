/*
 * The mailing setup for a report service customer: interval, send time, subject, body, sender, CC,
 * the reports to send and explicit mail addresses. Boolean flags choose which contacts also
 * receive the mail.
 */
using System;
using System.Collections.Generic;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.ReportService;
using Bradefen.Interfaces.Zenvirix;
using Bradefen.Interfaces.ReportService;

namespace Bradefen.Data.Entities.ReportService;

public class ReportServiceCustomerConfiguration : BaseEntity
{
    public virtual string Name { get; set; }

    public virtual ReportServiceConfigurationIntervalType Interval { get; set; }

    /// <summary>
    /// Read ParentI3D together with ParentType; neither is checked against the other here.
    /// </summary>
    public virtual int ParentI3D { get; set; }

    public virtual ZenvirixReportServiceCustomerConfigurationParentType ParentType { get; set; }

    public virtual string Subject { get; set; }

    public virtual string MailBody { get; set; }

    public virtual string Sender { get; set; }

    public virtual string CC { get; set; }

    public virtual TimeSpan ReportSendTime { get; set; }

    public virtual bool IsActive { get; set; }

    /// <summary>
    /// No constructor sets these lists, so both stay null until assigned. Reports holds plain int
    /// values.
    /// </summary>
    public virtual IList<ReportServiceMailingInfo> MailInformation { get; set; }

    public virtual IList<int> Reports { get; set; }

    public virtual bool SendToDefaultContactPerson { get; set; }

    public virtual bool SendToInnendienst { get; set; }

    public virtual bool SendToAussendienst { get; set; }

    public virtual bool SendToTechniker1 { get; set; }

    public virtual bool SendToTechniker2 { get; set; }

    /// <summary>
    /// The three Custom fields are nullable, so a configuration can leave its custom start,
    /// interval and unit unset.
    /// </summary>
    public virtual DateTime? CustomStartDay { get; set; }

    public virtual double? CustomInterval { get; set; }

    public virtual ReportServiceTimeUnits? CustomUnit { get; set; }
}
