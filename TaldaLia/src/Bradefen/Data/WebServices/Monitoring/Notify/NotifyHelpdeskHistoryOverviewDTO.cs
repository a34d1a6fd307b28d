/*
 * One history entry for a notify request, with action, caption and description text, an optional
 * history record identifier and read state.
 */
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Notify;
[DataContract]
public class NotifyHelpdeskHistoryOverviewDTO
{
    [DataMember]
    public int NotifyRequestI3D { get; set; }

    [DataMember]
    public string HistoryAction { get; set; }

    [DataMember]
    public string HistoryCaption { get; set; }

    [DataMember]
    public string HistoryDescription { get; set; }

    [DataMember]
    public int? NotifyHelpdeskHistoryI3D { get; set; }

    [DataMember]
    public bool? HasRead { get; set; }

    /// <summary>
    /// Nullable like HasRead, so an unread or unknown entry can carry no date.
    /// </summary>
    [DataMember]
    public DateTime? HasReadDate { get; set; }

    [DataMember]
    public DateTime? HistoryDate { get; set; }
}
