namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// A single comment an employee added to the work item
/// </summary>
public class MyDayWorkItemComment : BaseEntity
{
    /// <summary>
    /// The work item
    /// </summary>
    public virtual int WorkItemI3D { get; set; }

    /// <summary>
    /// The employee that added the comment
    /// </summary>
    public virtual int EmployeeI3D { get; set; }

    /// <summary>
    /// Full Name of employee: to be used if employee entity does not exist anymroe
    /// </summary>
    public virtual string EmployeeFullName { get; set; }
    /// <summary>
    /// ID of parent comment, null if first level
    /// </summary>
    public virtual int? ParentI3D { get; set; }
    /// <summary>
    /// Comment RTF value
    /// </summary>
    public virtual string CommentRTF { get; set; }
    /// <summary>
    /// DateTime of comment
    /// </summary>
    public virtual DateTime Time { get; set; }
    /// <summary>
    /// Last edit
    /// </summary>
    public virtual DateTime? LastEdited { get; set; }

    /// <summary>
    /// Reactions on comment
    /// </summary>
    public virtual IList<MyDayWorkItemReaction> Reactions { get; set; }
}
