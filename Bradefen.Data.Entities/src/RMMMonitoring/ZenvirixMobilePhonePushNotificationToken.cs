/*
 * Persistent record of one user's mobile device push token, with device name and OS and a flag for
 * use with 2FA.
 */
namespace Bradefen.Data.Entities.RMMMonitoring;

public class ZenvirixMobilePhonePushNotificationToken : BaseEntity
{
    public virtual string DeviceName { get; set; }
    public virtual string ExpoPushToken { get; set; }
    public virtual string DeviceOs { get; set; }
    public virtual int UserI3D { get; set; }
    public virtual bool UseFor2FA { get; set; }
}
