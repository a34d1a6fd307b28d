/*
 * Persistent link between a mobile push setting and one stored phone push-token record.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationMobilePushSettingAssignedDevice : BaseEntity
{
    public virtual int MobilePushSettingI3D { get; set; }

    public virtual int MobilePhonePushTokenI3D { get; set; }
}
