/*
 * Persistent mobile push options for one notification setting: title and body text, flags for the
 * result kinds that send a push, and six adviser flags.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationMobilePushSetting : BaseEntity
{
    public virtual int NotificationSettingI3D { get; set; }

    public virtual string Title { get; set; }
    public virtual string Body { get; set; }

    public virtual bool SendOnError { get; set; }
    public virtual bool SendOnWarning { get; set; }
    /// <summary>
    /// Unlike the email setting, SendOnSuccess here is a plain bool, and there is no closed flag.
    /// </summary>
    public virtual bool SendOnSuccess { get; set; }

    public virtual bool Adviser1 { get; set; }
    public virtual bool Adviser2 { get; set; }
    public virtual bool Adviser3 { get; set; }
    public virtual bool Adviser4 { get; set; }
    public virtual bool Adviser5 { get; set; }
    public virtual bool Adviser6 { get; set; }
}
