/*
 * Persistent record of one job run on one device: its MonJobResult outcome, message and execution
 * time.
 */
using Bradefen.Interfaces.RMMMonitoring.Jobs;
using System;
namespace Bradefen.Data.Entities.RMMMonitoring.Jobs;

public class MonJobDeviceResult : BaseEntity
{
	public virtual int JobI3D { get; set; }
	public virtual int DeviceI3D { get; set; }
	public virtual MonJobResult Result { get; set; }
	public virtual string Message { get; set; }
	public virtual DateTime ExecutedAt { get; set; }
}
