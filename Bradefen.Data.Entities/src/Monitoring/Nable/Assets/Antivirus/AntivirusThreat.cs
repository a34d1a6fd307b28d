/*
 * Antivirus threat detected on a device, holding names, detection time, category, type, severity,
 * action and product, plus an optional status, task, task status, last action time and component.
 */
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Antivirus;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Antivirus;

public class AntivirusThreat : BaseEntity
{
    /// <summary>
    /// The null! initializers only silence nullable warnings: these strings start as null until
    /// set.
    /// </summary>
    public virtual string ThreatName { get; set; } = null!;
    public virtual string ProcessName { get; set; } = null!;
    public virtual DateTime DetectionTime { get; set; }

    public virtual ThreatCategory Category { get; set; }
    public virtual ThreatType Type { get; set; }

    /// <summary>
    /// For nullable enum types null! simply assigns null, so Status, ThreatTask, ThreatTaskStatus
    /// and GDataComponent begin empty.
    /// </summary>
    public virtual AntivirusStatus? Status { get; set; } = null!;
    public virtual ThreatSeverity Severity { get; set; }
    public virtual ThreatAction Action { get; set; }
    public virtual ProductType ProductType { get; set; }

    public virtual int DeviceI3D { get; set; }

    public virtual string ThreatGUID { get; set; } = null!;

    public virtual ThreatTask? ThreatTask { get; set; } = null!;
    public virtual ThreatTaskStatus? ThreatTaskStatus { get; set; } = null!;

    public virtual DateTime? LastActionTime { get; set; }
    public virtual GDataComponentType? GDataComponent { get; set; } = null!;
}
