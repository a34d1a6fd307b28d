/*
 * Persistent full record of one check run on one device, keyed through BaseLongEntity. It stores
 * the result and output of the check, of the optional self-healing step and of the re-check after
 * it.
 */
using System;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonCheckDeviceResult : BaseLongEntity
{
	public virtual int DeviceI3D { get; set; }
	public virtual int CheckI3D { get; set; }
	public virtual int? BundleI3D { get; set; }
	public virtual DateTime ExecutedAt { get; set; }
	public virtual MonCheckResult CheckResult { get; set; }
	public virtual string CheckOutput { get; set; }
	/// <summary>
	/// Null when no self-healing outcome is recorded for this run.
	/// </summary>
	public virtual MonSelfHealingResult? SelfHealingResult { get; set; }
	public virtual string SelfHealingOutput { get; set; }
	public virtual MonCheckResult? CheckAfterSelfHealingResult { get; set; }
	public virtual string CheckAfterSelfHealingOutput { get; set; }
}
