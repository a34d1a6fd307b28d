/*
 * Persistent helpdesk ticket options for one notification setting. It holds short and long
 * descriptions, a numeric type, categories, priority, and open and closed states. Flags decide
 * whether to create a ticket on warning or error and whether to close it automatically.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
namespace Bradefen.Data.Entities.RMMMonitoring.Notification;

public class MonCheckNotificationHelpdeskSetting : BaseEntity
{
	public virtual int NotificationSettingI3D { get; set; }

	public virtual string ShortDescription { get; set; }
	public virtual string Description { get; set; }
	public virtual int Type { get; set; }
	public virtual int Category1 { get; set; }
	/// <summary>
	/// Category1 is required, while Category2 and Category3 are nullable.
	/// </summary>
	public virtual int? Category2 { get; set; }
	public virtual int? Category3 { get; set; }
	public virtual int Priority { get; set; }
	public virtual int OpenState { get; set; }
	/// <summary>
	/// ClosedState may be null, unlike the required OpenState.
	/// </summary>
	public virtual int? ClosedState { get; set; }

	public virtual bool CreateOnWarning { get; set; }
	public virtual bool CreateOnError { get; set; }
	public virtual bool AutomaticallyClose { get; set; }

	public virtual bool Adviser1 { get; set; }
	public virtual bool Adviser2 { get; set; }
	public virtual bool Adviser3 { get; set; }
	public virtual bool Adviser4 { get; set; }
	public virtual bool Adviser5 { get; set; }
	public virtual bool Adviser6 { get; set; }

	/// <summary>
	/// Optional article key, after the six adviser flags.
	/// </summary>
	public virtual int? ArticleI3D { get; set; }
}
