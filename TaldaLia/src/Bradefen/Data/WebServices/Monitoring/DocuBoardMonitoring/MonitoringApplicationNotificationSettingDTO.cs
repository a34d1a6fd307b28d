/*
 * Six independent on/off switches for monitoring notifications, serialized as one data contract.
 * The global notification DTO and the employee department response both embed it.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

[DataContract]
public partial class MonitoringApplicationNotificationSettingDTO
{
    /// <summary>
    /// Each switch is a plain bool, so an unset one reads false.
    /// </summary>
    [DataMember]
    public bool SendWarningNotification { get; set; }

    [DataMember]
    public bool SendTechnicianNotification { get; set; }

    [DataMember]
    public bool SendWorkStationNotification { get; set; }

    [DataMember]
    public bool IsDeviceIgnoreLastConnectNotificationActive { get; set; }

    [DataMember]
    public bool SendSnmpOtherNotification { get; set; }

    [DataMember]
    public bool IsTicketClosedNotificationConfigured { get; set; }
}
