using Bradefen.Interfaces.Accounts.Activities;
using System;
using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Accounts.Activities;

/// <summary>
/// Used for process-based activities to log process status changes
/// </summary>
public class AccountActivityProcessLogs : BaseEntity
{
    /// <summary>
    /// Reference to the process activity
    /// </summary>
    public virtual int ProcessActivityI3D { get; set; }

    /// <summary>
    /// Enumberable kind of activity
    /// </summary>
    public virtual AccountActivityKind? AccountActivityKind { get; set; }

    /// <summary>
    /// String representation of activity kind
    /// </summary>
    public virtual string Kind { get; set; }

    /// <summary>
    /// Caption of the activity
    /// </summary>
    public virtual string Caption { get; set; }

    /// <summary>
    /// Text of the activity
    /// </summary>
    public virtual string Text { get; set; }

    /// <summary>
    /// Reference to the object
    /// </summary>
    public virtual int? ObjectI3D { get; set; }

    /// <summary>
    /// Reference to the object kind
    /// </summary>
    public virtual int? ObjectKind { get; set; }

    /// <summary>
    /// Reference to the user who created the log
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// Creation date of the account activity log
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }

    /// <summary>
    /// Version of the application at which the entry was created
    /// </summary>
    public virtual string CreatedVersion { get; set; }
}
