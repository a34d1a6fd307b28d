/*
 * A link row joining one report to one schedule job. Its job field is ScheduleJobI3D, without the
 * RB prefix that the recipient and status rows use.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.ReportEngine;
using Bradefen.Interfaces.ReportEngine;

namespace Bradefen.Data.Entities.ReportEngine;

public class RBScheduleReportMapping : BaseEntity
{
    [DataMember]
    public virtual int ReportI3D { get; set; }

    [DataMember]
    public virtual int ScheduleJobI3D { get; set; }
}
