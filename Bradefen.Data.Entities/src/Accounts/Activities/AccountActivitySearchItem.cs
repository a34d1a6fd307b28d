using Bradefen.Interfaces.Accounts.Activities;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Bradefen.Data.Entities.Accounts.Activities;

/// <summary>
/// Search view used by the global search
/// </summary>
public class AccountActivitySearchItem : BaseEntity
{
    /// <summary>
    /// Optional: due date
    /// </summary>
    public virtual DateTime? DueDate { get; set; }

    /// <summary>
    /// Date on which this activity should regularly occur
    /// </summary>
    public virtual DateTime? RecurrenceDate { get; set; }

    /// <summary>
    /// Optional: Date on which the activity begins
    /// </summary>
    public virtual DateTime? DateFrom { get; set; }    
    
    /// <summary>
    /// Optional: Date on which the activity ends
    /// </summary>
    public virtual DateTime? DateTo { get; set; }

    /// <summary>
    /// signifies the creation date of the activity
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }

    /// <summary>
    /// Kind of activity (internal, external, internet, ...)
    /// </summary>
    public virtual AccountActivityKind ActivityKind { get; set; }

    /// <summary>
    /// Rating from 1 to 5 - if no rating is given, it is 0
    /// </summary>
    public virtual int Rating { get; set; }

    /// <summary>
    /// Editor reference
    /// </summary>
    public virtual int EditorI3D { get; set; }

    /// <summary>
    /// Account reference
    /// </summary>
    public virtual int AccountI3D { get; set; }

    /// <summary>
    /// Creator reference
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// Boolean value that signifies whether this activity is complete or not
    /// </summary>
    public virtual bool IsDone { get; set; }

    /// <summary>
    /// Is true if there are documents in this activity
    /// </summary>
    public virtual bool HasDocuments { get; set; }

    /// <summary>
    /// Name of the editor
    /// </summary>
    public virtual string Editor { get; set; }

    /// <summary>
    /// Name of the creator
    /// </summary>
    public virtual string CreatedBy { get; set; }

    /// <summary>
    /// Title of the activity
    /// </summary>
    public virtual string Caption { get; set; }

    /// <summary>
    /// Notes
    /// </summary>
    public virtual string Text { get; set; }

    /// <summary>
    /// Optional: Project number
    /// </summary>
    public virtual string ProjectNumber { get; set; }

    /// <summary>
    /// Account name
    /// </summary>
    public virtual string Account { get; set; }

    /// <summary>
    /// Name from the contact person of the account
    /// </summary>
    public virtual string ContactName{ get; set; }

    /// <summary>
    /// Telephone from the contact person of the account
    /// </summary>
    public virtual string ContactPhone1 { get; set; }

    /// <summary>
    /// Email from the contact person of the account
    /// </summary>
    public virtual string ContactEMail1 { get; set; }

    /// <summary>
    /// Reference from the contact person of the account
    /// </summary>
    public virtual int ContactI3D { get; set; }

    /// <summary>
    /// Reference from the sales sector
    /// </summary>
    public virtual int? SalesAreaI3D { get; set; }

    /// <summary>
    /// Reference from the (first) responsible advisor
    /// </summary>
    public virtual int? Adviser1I3D { get; set; }

    /// <summary>
    /// Reference to the second responsible advisor
    /// </summary>
    public virtual int? Adviser2I3D { get; set; }

    /// <summary>
    /// Reference to the third responsible advisor
    /// </summary>
    public virtual int? Adviser3I3D { get; set; }

    /// <summary>
    /// Reference to the forth responsible advisor
    /// </summary>
    public virtual int? Adviser4I3D { get; set; }

    /// <summary>
    /// Reference to the fifth responsible advisor
    /// </summary>
    public virtual int? Adviser5I3D { get; set; }

    /// <summary>
    /// Reference to the sixth responsible advisor
    /// </summary>
    public virtual int? Adviser6I3D { get; set; }

    /// <summary>
    /// Optional: Campaign reference
    /// </summary>
    public virtual int? CampaignI3D { get; set; }

    /// <summary>
    /// ProcessActivity reference
    /// </summary>
    public virtual int? ProcessActivityI3D { get; set; }
}
