using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// The last notified result of a check on a device.
/// Names: table named by update script 50435 (CreateTableMonCheckNotifications); columns after the properties (chosen here).
/// </summary>
public class MonCheckNotificationMaps : ClassMap<MonCheckNotification>
{
    public MonCheckNotificationMaps()
    {
        Table("MonCheckNotifications");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.CheckI3D).Column("CheckI3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.HelpdeskI3D).Column("HelpdeskI3D").Nullable();
        Map(m => m.LastCheckResult).Column("LastCheckResult").CustomType<MonCheckResult>();
        Map(m => m.LastResultHash).Column("LastResultHash");
    }
}
