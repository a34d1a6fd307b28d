/*
 * Data contract for one time recording by an employee on a helpdesk item: start date, latest
 * recording kind and date, durations up to that date and a comment.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Data.Entities.CustomerArea.Support;

[DataContract]
public class RecordingInformation
{
    [DataMember]
    public int EmployeeI3D { get; set; }

    [DataMember]
    public int HelpdeskI3D { get; set; }

    /// <summary>
    /// Optional preview of the helpdesk item. This class does not keep it in step with HelpdeskI3D.
    /// </summary>
    [DataMember]
    public HelpdeskPreviewDTO? Helpdesk { get; set; }

    [DataMember]
    public TimeSpan PauseDurationUntilLatestDate { get; set; }

    [DataMember]
    public DateTime StartDate { get; set; }

    [DataMember]
    public RecordingKind LatestKind { get; set; }

    [DataMember]
    public DateTime LatestDate { get; set; }

    [DataMember]
    public TimeSpan DurationUntilLatestDate { get; set; }

    [DataMember]
    public string? Comment { get; set; }
}
