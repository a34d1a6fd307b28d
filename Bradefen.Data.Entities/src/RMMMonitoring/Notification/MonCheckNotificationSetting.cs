/*
 * Persistent named notification setting with a default flag and a NotificationType.
 */
using Bradefen.Interfaces.Monitoring.Notifications;
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationSetting : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual bool IsDefault { get; set; }
	public virtual NotificationType NotificationType { get; set; }
}
