/*
 * Persistent link from an activity-feed notification setting to a MonActivityKind, optionally
 * narrowed to a customer or a customer site.
 */
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification.MonActivityFeed;

public class MonActivityFeedNotificationSettingCustomerAssignment : BaseEntity
{
    public virtual int NotificationSettingI3D { get; set; }
    public virtual int? CustomerI3D { get; set; }
    public virtual int? CustomerSiteI3D { get; set; }
    public virtual MonActivityKind ActivityKind { get; set; }
}
