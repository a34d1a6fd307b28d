/*
 * Carries a global notification query as a serializable data contract: a filter plus an optional
 * page filter.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringGlobalNotificationRequestDTO
{
    [DataMember]
    public MonitoringGlobalNotificationFilter Filter { get; set; }

    /// <summary>
    /// Used only when IsPaging is true.
    /// </summary>
    [DataMember]
    public global::Bradefen.Common.PagingFilter PageFilter { get; set; }

    /// <summary>
    /// Defaults to false, so a new request is unpaged unless this is set.
    /// </summary>
    [DataMember]
    public bool IsPaging { get; set; }
}
