using Bradefen.Data.Entities.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// The push token of a user's mobile phone.
/// Names: table and UseFor2FA from update script 50682; the other columns after the properties (chosen here).
/// </summary>
public class ZenvirixMobilePhonePushNotificationTokenMaps : ClassMap<ZenvirixMobilePhonePushNotificationToken>
{
    public ZenvirixMobilePhonePushNotificationTokenMaps()
    {
        Table("ZenvirixMobilePhonePushNotificationTokens");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceName).Column("DeviceName");
        Map(m => m.ExpoPushToken).Column("ExpoPushToken");
        Map(m => m.DeviceOs).Column("DeviceOs");
        Map(m => m.UserI3D).Column("UserI3D");
        Map(m => m.UseFor2FA).Column("UseFor2FA");
    }
}
