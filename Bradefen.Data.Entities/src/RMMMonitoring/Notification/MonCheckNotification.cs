/*
 * Persistent notification state for each check and device pair: an optional helpdesk key, the last
 * check result and a hash of the last result.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotification : BaseEntity
{
	public virtual int CheckI3D { get; set; }
	public virtual int DeviceI3D { get; set; }
	public virtual int? HelpdeskI3D { get; set; }

	public virtual MonCheckResult LastCheckResult { get; set; }
	public virtual string LastResultHash { get; set; }
}
