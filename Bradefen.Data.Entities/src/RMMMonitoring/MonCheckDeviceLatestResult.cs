/*
 * Persistent latest result for each device and check pair, optionally inside a bundle. It holds
 * the check outcome and the optional self-healing outcomes.
 */
using System;
using Bradefen.Interfaces.RMMMonitoring;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class MonCheckDeviceLatestResult : BaseEntity
{
    public virtual int DeviceI3D { get; set; }
    public virtual int CheckI3D { get; set; }
    public virtual int? BundleI3D { get; set; }
    public virtual DateTime ExecutedAt { get; set; }
    public virtual MonCheckResult CheckResult { get; set; }
    public virtual MonSelfHealingResult? SelfHealingResult { get; set; }
    public virtual MonCheckResult? CheckAfterSelfHealingResult { get; set; }
    /// <summary>
    /// A long value, matching the long-keyed MonCheckDeviceResult type.
    /// </summary>
    public virtual long CheckDeviceResultI3D { get; set; }
}
