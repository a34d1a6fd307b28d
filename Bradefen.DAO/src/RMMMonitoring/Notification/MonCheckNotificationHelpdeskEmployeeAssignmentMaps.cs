using Bradefen.Data.Entities.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// An employee the ticket of a notification setting is assigned to (table MonCheckNotificationHelpdeskEmployeeAssignments, created by
/// the statement CreateTableMonCheckNotificationHelpdeskEmployeeAssignments of update script 50432; its columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationHelpdeskEmployeeAssignmentMaps : BaseMaps<MonCheckNotificationHelpdeskEmployeeAssignment>
{
    public MonCheckNotificationHelpdeskEmployeeAssignmentMaps()
    {
        Table("MonCheckNotificationHelpdeskEmployeeAssignments");
        Map(x => x.NotificationHelpdeskSettingI3D);
        Map(x => x.EmployeeI3D);
    }
}
