/*
 * Event log entry for a customer's device, holding when it occurred, its provider, event id,
 * severity, message and source log file, keyed through a long-based entity.
 */
using Bradefen.Interfaces.Events;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.AssetManagementEvents;

public class AssetManagementEventlog : BaseLongEntity
{
    public virtual DateTime OccuredDateTime { get; set; }
    public virtual int DeviceI3D { get; set; }
    public virtual int CustomerI3D { get; set; }
    public virtual string DeviceName { get; set; }
    public virtual string ProviderName { get; set; }
    public virtual int EventId { get; set; }
    public virtual AssetManagementEventSeverityType Severity { get; set; }
    public virtual string Message { get; set; }
    public virtual string LogFileName { get; set; }
}
