/*
 * Persistent definition of a monitoring check: interval, type, check input, self-healing input and
 * template flag. It also holds an optional timeout, daily run options and an error-message filter
 * flag.
 */
using Bradefen.Interfaces.RMMMonitoring;
using System;
namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonCheck : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual MonCheckInterval Interval { get; set; }
	public virtual MonCheckType CheckType { get; set; }
	public virtual string CheckInput { get; set; }
	public virtual string SelfHealingInput { get; set; }
	public virtual bool IsTemplate { get; set; }
	/// <summary>
	/// Nullable, so a check can have no timeout set.
	/// </summary>
	public virtual int? TimeoutMinutes { get; set; }
	
	public virtual DateTime? DailyExecutionTime { get; set; }
	public virtual bool RescheduleForThisDayIfDeviceOffline { get; set; }
	public virtual bool FilterErrorMessageForBlacklistedErrors { get; set; }
}
