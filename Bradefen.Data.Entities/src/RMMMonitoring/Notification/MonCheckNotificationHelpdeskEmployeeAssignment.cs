/*
 * Persistent link between a helpdesk notification setting and one employee, by integer keys.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationHelpdeskEmployeeAssignment : BaseEntity
{
	public virtual int NotificationHelpdeskSettingI3D { get; set; }

	public virtual int EmployeeI3D { get; set; }
}
