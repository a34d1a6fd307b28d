/*
 * Persistent definition of a named job. It has a MonJobType, a script reference and a command
 * value, and runs on a timing setting.
 */
using Bradefen.Data.Entities.DocuBoard.MonScripts;
using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.RMMMonitoring.Jobs;

namespace Bradefen.Data.Entities.RMMMonitoring.Jobs;

public class MonJob : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual MonJobType JobType { get; set; }
	public virtual MonScript Script { get; set; }
	public virtual string CommandValue { get; set; }
	public virtual TimingSetting TimingSetting { get; set; }
	public virtual string Tags { get; set; }
	/// <summary>
	/// Nullable, so a job need not be bound to one device; ExecuteOnStartup may also be unset.
	/// </summary>
	public virtual int? DeviceI3D { get; set; }
	public virtual bool? ExecuteOnStartup { get; set; }
	public virtual bool IsDeactivated { get; set; }
}
