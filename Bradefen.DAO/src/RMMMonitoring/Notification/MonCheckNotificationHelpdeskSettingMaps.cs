using Bradefen.Data.Entities.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// The ticket a notification setting opens (table MonCheckNotificationHelpdeskSettings, created by update script 50431; ArticleI3D added later,
/// the other columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationHelpdeskSettingMaps : BaseMaps<MonCheckNotificationHelpdeskSetting>
{
    public MonCheckNotificationHelpdeskSettingMaps()
    {
        Table("MonCheckNotificationHelpdeskSettings");
        Map(x => x.NotificationSettingI3D);
        Map(x => x.ShortDescription);
        Map(x => x.Description);
        Map(x => x.Type);
        Map(x => x.Category1);
        Map(x => x.Category2);
        Map(x => x.Category3);
        Map(x => x.Priority);
        Map(x => x.OpenState);
        Map(x => x.ClosedState);
        Map(x => x.CreateOnWarning);
        Map(x => x.CreateOnError);
        Map(x => x.AutomaticallyClose);
        Map(x => x.Adviser1);
        Map(x => x.Adviser2);
        Map(x => x.Adviser3);
        Map(x => x.Adviser4);
        Map(x => x.Adviser5);
        Map(x => x.Adviser6);
        Map(x => x.ArticleI3D);
    }
}
