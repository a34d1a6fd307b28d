/*
 * Records one change to a checklist item: which property changed, old and new values as text, who
 * changed it and when.
 */
using Bradefen.Data.Entities.EmployeeArea;
using System;

namespace Bradefen.Data.Entities.ChecklistArea;

public class BradefenChecklistItemLog : BaseEntity
{
    public virtual int ChecklistItemI3D
    {
        get;
        set;
    }

    public virtual int Version
    {
        get;
        set;
    }

    /// <summary>
    /// Property names and values are stored as strings, so any value type must be turned into text
    /// before logging.
    /// </summary>
    public virtual string Property
    {
        get;
        set;
    }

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

    /// <summary>
    /// Nullable, so a log entry may lack a timestamp.
    /// </summary>
    public virtual DateTime? ChangedDate
    {
        get;
        set;
    }
}
