/*
 * Persistent rule applying a notification setting to a check type and a device type, optionally
 * limited to a customer or a site.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationSettingCustomerAssignment : BaseEntity
{
	public virtual int NotificationSettingI3D { get; set; }
	public virtual int? CustomerI3D { get; set; }
	public virtual int? CustomerSiteI3D { get; set; }
	public virtual MonCheckType CheckType { get; set; }
	public virtual MonCheckDeviceType DeviceType { get; set; }
}
