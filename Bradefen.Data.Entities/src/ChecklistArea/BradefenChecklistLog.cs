/*
 * Records one change to a checklist, with the same layout as the item log but keyed by
 * ChecklistI3D.
 */
using Bradefen.Data.Entities.EmployeeArea;
using System;

namespace Bradefen.Data.Entities.ChecklistArea;

public class BradefenChecklistLog : BaseEntity
{
    public virtual int ChecklistI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Holds the version number the change belongs to.
    /// </summary>
    public virtual int Version
    {
        get;
        set;
    }

    public virtual string Property
    {
        get;
        set;
    }

    /// <summary>
    /// OldValue and NewValue are both text, whatever type the changed property has.
    /// </summary>
    public virtual string OldValue
    {
        get;
        set;
    }

    public virtual string NewValue
    {
        get;
        set;
    }

    public virtual Employee ChangedBy
    {
        get;
        set;
    }

    public virtual DateTime? ChangedDate
    {
        get;
        set;
    }
}
