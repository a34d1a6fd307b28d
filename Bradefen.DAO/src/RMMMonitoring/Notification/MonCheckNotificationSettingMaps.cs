using Bradefen.Data.Entities.RMMMonitoring.Notification;
using Bradefen.Interfaces.Monitoring.Notifications;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// A notification setting of checks (table MonCheckNotificationSettings, named by the update statements; its columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationSettingMaps : BaseMaps<MonCheckNotificationSetting>
{
    public MonCheckNotificationSettingMaps()
    {
        Table("MonCheckNotificationSettings");
        Map(x => x.Name);
        Map(x => x.IsDefault);
        Map(x => x.NotificationType).CustomType<NotificationType>();
    }
}
