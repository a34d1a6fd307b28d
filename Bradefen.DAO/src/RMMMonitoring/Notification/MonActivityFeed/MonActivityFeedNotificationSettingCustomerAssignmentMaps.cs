using Bradefen.Data.Entities.RMMMonitoring.Notification.MonActivityFeed;
using FluentNHibernate.Mapping;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ActivityFeed;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification.MonActivityFeed;

/// <summary>
/// The customers, sites and activity kinds an activity-feed notification setting applies to.
/// Names: table and columns after the entity and its properties (chosen here; no update script names them).
/// </summary>
public class MonActivityFeedNotificationSettingCustomerAssignmentMaps : ClassMap<MonActivityFeedNotificationSettingCustomerAssignment>
{
    public MonActivityFeedNotificationSettingCustomerAssignmentMaps()
    {
        Table("MonActivityFeedNotificationSettingCustomerAssignments");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NotificationSettingI3D).Column("NotificationSettingI3D");
        Map(m => m.CustomerI3D).Column("CustomerI3D").Nullable();
        Map(m => m.CustomerSiteI3D).Column("CustomerSiteI3D").Nullable();
        Map(m => m.ActivityKind).Column("ActivityKind").CustomType<MonActivityKind>();
    }
}
