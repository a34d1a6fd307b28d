/*
 * Persistent email recipient belonging to a notification email setting, with first and last name,
 * mail address and an optional employee key.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationEmailRecipient : BaseEntity
{
	public virtual int NotificationEmailSettingI3D { get; set; }

	public virtual string FirstName { get; set; }
	public virtual string LastName { get; set; }
	public virtual string MailAddress { get; set; }
	public virtual int? EmployeeI3D { get; set; }
}
