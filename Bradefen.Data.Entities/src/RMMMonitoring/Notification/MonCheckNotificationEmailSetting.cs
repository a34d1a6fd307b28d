/*
 * Persistent email options for one notification setting. It holds the sender, subject and body,
 * flags for the result kinds that trigger a mail, and six adviser flags.
 */
using Bradefen.Interfaces.RMMMonitoring;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationEmailSetting : BaseEntity
{
	public virtual int NotificationSettingI3D { get; set; }

	public virtual string MailFrom { get; set; }
	public virtual string Subject { get; set; }
	public virtual string Body { get; set; }

	public virtual bool SendOnWarning { get; set; }
	public virtual bool SendOnError { get; set; }
	/// <summary>
	/// Nullable, unlike the other send flags, so stored rows may hold no value here.
	/// </summary>
	public virtual bool? SendOnSuccess { get; set; }
	public virtual bool SendOnClosed { get; set; }

	/// <summary>
	/// Adviser1 to Adviser6 are separate boolean flags, one per adviser slot.
	/// </summary>
	public virtual bool Adviser1 { get; set; }
	public virtual bool Adviser2 { get; set; }
	public virtual bool Adviser3 { get; set; }
	public virtual bool Adviser4 { get; set; }
	public virtual bool Adviser5 { get; set; }
	public virtual bool Adviser6 { get; set; }
}
