using Bradefen.Interfaces.MyDay;

namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// A reaction on either a work item or a comment. TargetI3D means nothing on its own: it must be
/// read together with TargetKind, because both kinds of target share this one ID field.
/// </summary>
public class MyDayWorkItemReaction : BaseEntity
{
    /// <summary>
    /// The reaction on the target item
    /// </summary>
    public virtual MyDayWorkItemReactionType Reaction { get; set; }
    /// <summary>
    /// The employee that did the reaction
    /// </summary>
    public virtual int EmployeeI3D { get; set; }
    /// <summary>
    /// Employee full name
    /// </summary>
    public virtual string EmployeeFullName { get; set; }
    /// <summary>
    /// Kind of reaction target
    /// </summary>
    public virtual MyDayWorkItemReactionTarget TargetKind { get; set; }
    /// <summary>
    /// I3d from target object. If target is MyDayWorkItem its ID, if target is a comment, its I3D
    /// </summary>
    public virtual int TargetI3D { get; set; }
}
