using Bradefen.Data.Entities.RMMMonitoring.Notification;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// A mail recipient of a notification setting (table MonCheckNotificationEmailRecipients, created by the statement
/// CreateTableMonCheckNotificationEmailRecipients of update script 50434; its columns carry the names of the properties).
/// </summary>
public class MonCheckNotificationEmailRecipientMaps : BaseMaps<MonCheckNotificationEmailRecipient>
{
    public MonCheckNotificationEmailRecipientMaps()
    {
        Table("MonCheckNotificationEmailRecipients");
        Map(x => x.NotificationEmailSettingI3D);
        Map(x => x.FirstName);
        Map(x => x.LastName);
        Map(x => x.MailAddress);
        Map(x => x.EmployeeI3D);
    }
}
