using Bradefen.Data.Entities.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// The mail rule of a notification setting (table MonCheckNotificationEmailSettings, created by the statement
/// CreateTableMonCheckNotificationEmailSettings of update script 50433; its columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationEmailSettingMaps : BaseMaps<MonCheckNotificationEmailSetting>
{
    public MonCheckNotificationEmailSettingMaps()
    {
        Table("MonCheckNotificationEmailSettings");
        Map(x => x.NotificationSettingI3D);
        Map(x => x.MailFrom);
        Map(x => x.Subject);
        Map(x => x.Body).Length(int.MaxValue);
        Map(x => x.SendOnWarning);
        Map(x => x.SendOnError);
        Map(x => x.SendOnSuccess);
        Map(x => x.SendOnClosed);
        Map(x => x.Adviser1);
        Map(x => x.Adviser2);
        Map(x => x.Adviser3);
        Map(x => x.Adviser4);
        Map(x => x.Adviser5);
        Map(x => x.Adviser6);
    }
}
