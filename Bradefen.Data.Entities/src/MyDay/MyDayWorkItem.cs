using Bradefen.Data.Entities.Sales.Support.HelpdeskTimerArea;
using Bradefen.Interfaces;
using Bradefen.Interfaces.MyDay;

namespace Bradefen.Data.Entities.MyDay;

/// <summary>
/// A work item (usally related to a item, but can also be 'only' description)
/// --> arbeitszeit erfassen
/// </summary>
public class MyDayWorkItem : BaseEntity
{
    /// <summary>
    /// The employee that added the time
    /// </summary>
    public virtual int EmployeeI3D { get; set; }

    /// <summary>
    /// Start date time
    /// </summary>
    public virtual DateTime StartTime { get; set; }

    /// <summary>
    /// End date time
    /// </summary>
    public virtual DateTime EndTime { get; set; }

    /// <summary>
    /// Breaktime in timespan
    /// </summary>
    public virtual TimeSpan? BreakTime { get; set; }

    /// <summary>
    /// Short Caption
    /// </summary>
    public virtual string Caption { get; set; }

    /// <summary>
    /// Detailed description
    /// </summary>
    public virtual string DescriptionRTF { get; set; }

    /// <summary>
    /// The kind of this work item. ObjectI3D is not nullable, so an item that holds only a
    /// description still carries an object ID value. The kind fields, not the ID, tell such an item
    /// apart.
    /// </summary>
    public virtual MyDayWorkItemType Type { get; set; }

    /// <summary>
    /// This is used for time captures, that were created by the system. Example of such a capture is one through an mdts: they  capture is generated when a user opens up a storyboard
    /// </summary>
    public virtual bool IsGenerated { get; set; }
    /// <summary>
    /// Object Type
    /// </summary>
    public virtual BradefenObjectKindNumeric BradefenObjectKindNumeric { get; set; }

    /// <summary>
    /// The id of the object, that it is connected to
    /// </summary>
    public virtual int ObjectI3D { get; set; }

    /// <summary>
    /// Should item be shown in timeline
    /// </summary>
    public virtual bool ShowInTimeLine { get; set; }

    /// <summary>
    /// Last edit date
    /// </summary>
    public virtual DateTime? LastEdited { get; set; }

    /// <summary>
    /// Employee list commenting work item
    /// </summary>
    public virtual IList<MyDayWorkItemComment> Comments { get; set; }

    /// <summary>
    /// Employee list following the work item
    /// </summary>
    public virtual IList<MyDayWorkItemFollower> Followers { get; set; }

    /// <summary>
    /// Employee list reacting on work item
    /// </summary>
    public virtual IList<MyDayWorkItemReaction> Reactions { get; set; }

    /// <summary>
    /// which helpdesk is connected to the timer
    /// </summary>
    public virtual int? ConnectedHelpdeskI3D { get; set; }
    /// <summary>
    /// The timer of the linked helpdesk entry. ConnectedHelpdeskI3D holds the helpdesk ID as a
    /// separate value, and nothing here ties the two together, so code that changes one must keep
    /// the other matching.
    /// </summary>
    public virtual HelpdeskTimer ConnectedHelpdeskTimer { get; set; }


    /// <summary>
    /// Unique id of object
    /// </summary>
    public virtual string UniqueId { get; set; }
    /// <summary>
    /// Optional batch number, null when the item is not part of a batch.
    /// </summary>
    public virtual int? BatchId { get; set; }
}
