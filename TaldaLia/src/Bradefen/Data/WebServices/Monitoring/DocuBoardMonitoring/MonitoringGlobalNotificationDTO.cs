/*
 * Notification settings for one employee, optionally scoped to a department, with the six switches
 * held in a nested setting object.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.DocuBoardMonitoring;

using TaldaLia.Bradefen.WebServices.Entities;

[DataContract]
public partial class MonitoringGlobalNotificationDTO : BaseDTO
{
    [DataMember]
    public int? DepartmentI3D { get; set; }

    [DataMember]
    public int EmployeeI3D { get; set; }

    [DataMember]
    public MonitoringApplicationNotificationSettingDTO MonitoringApplicationNotificationSetting { get; set; }
}
