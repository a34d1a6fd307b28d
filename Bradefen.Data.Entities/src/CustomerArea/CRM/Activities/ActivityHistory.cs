/*
 * Holds a snapshot of an activity as a serializable entity derived from BaseEntity. It keeps a
 * reference to the Activity next to plain copies of its customer, type, text, dates, state,
 * creator and changer ids, linked object, rating and contact fields. Every member is a public
 * virtual auto-property with no logic, so derived types can override each one. Nothing here fills
 * or checks the values.
 */
using System;
using Bradefen.Data.Entities.CustomerArea.CRM;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities;

/// <summary>
/// Copies most activity fields next to a reference to the Activity, so it keeps its own values even
/// when the activity changes.
/// </summary>
[Serializable]
public class ActivityHistory : BaseEntity
{
    /// <summary>
    /// This reference and the copied fields are independent auto-properties, so setting Activity
    /// fills nothing else; callers must copy each value themselves.
    /// </summary>
    public virtual Activity Activity
    {
        get;
        set;
    }

    public virtual int CustomerI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Stored as an int, not the ActivityTypes enum, so values are not checked against its members.
    /// </summary>
    public virtual int ActivityType
    {
        get;
        set;
    }

    public virtual string Name
    {
        get;
        set;
    }

    public virtual string Text
    {
        get;
        set;
    }

    public virtual int? DocI3D
    {
        get;
        set;
    }

    public virtual DateTime? EditedDate
    {
        get;
        set;
    }

    /// <summary>
    /// Date is non-nullable, unlike DueDate and ReminderDate, so a record whose Date is never set
    /// reads as DateTime.MinValue.
    /// </summary>
    public virtual DateTime Date
    {
        get;
        set;
    }

    public virtual DateTime? DueDate
    {
        get;
        set;
    }

    public virtual DateTime? ReminderDate
    {
        get;
        set;
    }

    public virtual int State
    {
        get;
        set;
    }

    public virtual int? CreatedByI3D
    {
        get;
        set;
    }

    public virtual int ImageIndex
    {
        get;
        set;
    }

    public virtual bool NewCustomer
    {
        get;
        set;
    }

    public virtual int ActivityDirI3D
    {
        get;
        set;
    }

    public virtual DateTime? EndDate
    {
        get;
        set;
    }

    public virtual int SpecialActivityI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Unlike DocI3D this id is a non-nullable int, so an unset value reads as 0 rather than null.
    /// </summary>
    public virtual int VisitReportDocI3D
    {
        get;
        set;
    }

    public virtual int CRMProjectI3D
    {
        get;
        set;
    }

    public virtual string CreatedVersion
    {
        get;
        set;
    }

    public virtual int? ChangedByI3D
    {
        get;
        set;
    }

    /// <summary>
    /// ChangedDate is non-nullable while EditedDate is nullable, so an unset ChangedDate defaults
    /// to DateTime.MinValue.
    /// </summary>
    public virtual DateTime ChangedDate
    {
        get;
        set;
    }

    public virtual string ChangedVersion
    {
        get;
        set;
    }

    public virtual int ObjectKind
    {
        get;
        set;
    }

    public virtual int? ObjectI3D
    {
        get;
        set;
    }

    public virtual int ObjectNumber
    {
        get;
        set;
    }

    public virtual int BarcodeI3D
    {
        get;
        set;
    }

    public virtual int Rating
    {
        get;
        set;
    }

    public virtual int? EmployeeGuarantorI3D
    {
        get;
        set;
    }

    public virtual int? ContactPersonI3D
    {
        get;
        set;
    }
}
