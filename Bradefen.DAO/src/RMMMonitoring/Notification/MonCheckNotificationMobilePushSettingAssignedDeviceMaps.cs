using Bradefen.Data.Entities.RMMMonitoring.Notification;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring.Notification;

/// <summary>
/// A mobile phone a push setting sends to.
/// Names: table chosen here after its neighbour MonCheckNotificationMobilePushSettings; columns after the properties (chosen here).
/// </summary>
public class MonCheckNotificationMobilePushSettingAssignedDeviceMaps : ClassMap<MonCheckNotificationMobilePushSettingAssignedDevice>
{
    public MonCheckNotificationMobilePushSettingAssignedDeviceMaps()
    {
        Table("MonCheckNotificationMobilePushSettingAssignedDevices");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.MobilePushSettingI3D).Column("MobilePushSettingI3D");
        Map(m => m.MobilePhonePushTokenI3D).Column("MobilePhonePushTokenI3D");
    }
}
