/*
 * Persistent service-mode definition for a customer with a timing setting. It can be narrowed to a
 * site, a device, a device category or an assigned object. An optional flag controls whether check
 * execution is prevented.
 */
using Bradefen.Data.Entities.Time;
using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces.RMMMonitoring.SerivceMode;

namespace Bradefen.Data.Entities.RMMMonitoring.ServiceMode;

public class MonServiceMode : BaseEntity
{
	public virtual string Name { get; set; }
	public virtual int? DeviceI3D { get; set; }
	public virtual int? CustomerSiteI3D { get; set; }
	public virtual int CustomerI3D { get; set; }
	public virtual ChecklistVirtualObjectKind? DeviceCategory { get; set; }
	public virtual TimingSetting TimingSetting { get; set; }
    public virtual MonServiceModeAssignedObjectType?  AssignedObjectType { get; set; }
    public virtual int?  AssignedObjectI3D { get; set; }
    public virtual bool? PreventCheckExecution { get; set; }
    /// <summary>
    /// Stores the timing setting's key as a plain int beside the TimingSetting reference.
    /// </summary>
    public virtual int TimingSettingI3D { get; set; }
}
