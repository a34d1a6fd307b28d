/*
 * Persistent agent update group with name, weight, previous and target version strings, an
 * optional deploy start time, a channel and a default flag.
 */
using System;

namespace Bradefen.Data.Entities.RMMMonitoring;

public class RMMAgentUpdateGroup : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual int Weight { get; set; }
	public virtual string PreviousTargetVersion { get; set; }
	public virtual string TargetVersion { get; set; }
	public virtual DateTime? DeployStartTime { get; set; }
	public virtual string Channel { get; set; }
	public virtual bool IsDefault { get; set; }
}
