/*
 * Holds the fields shared by all activities: type, name, text, dates, state, links to other
 * records, Outlook sync data and a generic object link. Activity and MobileActivity derive from it
 * and each add their own person and customer keys.
 */
using System;

namespace Bradefen.Data.Entities.CustomerArea.CRM.Activities.BaseActivities;

public class BaseActivity : BaseEntity
{
    /// <summary>
    /// A plain integer, so any value is accepted; nothing here checks it against a list of known
    /// types.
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

    /// <summary>
    /// Nullable, unlike most other link keys in this class.
    /// </summary>
    public virtual int? DocI3D
    {
        get;
        set;
    }

    /// <summary>
    /// Date is required, while DueDate, ReminderDate and EndDate are nullable and may be missing.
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

    /// <summary>
    /// These link keys are non-nullable integers, so they always hold some integer and can never be
    /// null.
    /// </summary>
    public virtual int ToDoI3D
    {
        get;
        set;
    }

    public virtual int ActivityDirI3D
    {
        get;
        set;
    }

    /// <summary>
    /// OutlookI3D, OutlookEntryID and OutlookSync together hold the Outlook sync state.
    /// </summary>
    public virtual int OutlookI3D
    {
        get;
        set;
    }

    public virtual string OutlookEntryID
    {
        get;
        set;
    }

    public virtual DateTime? EndDate
    {
        get;
        set;
    }

    public virtual bool OutlookSync
    {
        get;
        set;
    }

    public virtual bool EMailMessage
    {
        get;
        set;
    }

    public virtual int TelemarketingI3D
    {
        get;
        set;
    }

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

    /// <summary>
    /// Creation and change fields are incomplete here; the derived classes add who created and
    /// changed an activity.
    /// </summary>
    public virtual string CreatedVersion
    {
        get;
        set;
    }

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

    /// <summary>
    /// The integer kind plus the nullable key point to any related object; ObjectNumber is kept
    /// alongside it.
    /// </summary>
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
}
