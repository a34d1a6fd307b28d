using Bradefen.Data.Entities.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// The push message a notification setting sends (table MonCheckNotificationMobilePushSettings; update script 50682 adds Adviser1-6,
/// the other columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationMobilePushSettingMaps : BaseMaps<MonCheckNotificationMobilePushSetting>
{
    public MonCheckNotificationMobilePushSettingMaps()
    {
        Table("MonCheckNotificationMobilePushSettings");
        Map(x => x.NotificationSettingI3D);
        Map(x => x.Title);
        Map(x => x.Body);
        Map(x => x.SendOnError);
        Map(x => x.SendOnWarning);
        Map(x => x.SendOnSuccess);
        Map(x => x.Adviser1);
        Map(x => x.Adviser2);
        Map(x => x.Adviser3);
        Map(x => x.Adviser4);
        Map(x => x.Adviser5);
        Map(x => x.Adviser6);
    }
}
