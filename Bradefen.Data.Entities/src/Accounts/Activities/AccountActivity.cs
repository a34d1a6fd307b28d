using Bradefen.Data.Entities.WebLinks;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Accounts.Activities;
using Bradefen.Interfaces.CustomerArea;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Accounts.Activities;

/// <summary>
/// Object file accounts activities
/// </summary>
public class AccountActivity : BaseEntity, IChangeTrackingProperties
{
    /// <summary>
    /// Creationdate of the Account activity 
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }

    /// <summary>
    /// Changedate of the Account activity
    /// </summary>
    public virtual DateTime ChangedDate { get; set; }

    /// <summary>
    /// Optional: From Date
    /// </summary>
    public virtual DateTime? DateFrom { get; set; }

    /// <summary>
    /// Optional: Until Date
    /// </summary>
    public virtual DateTime? DateTo { get; set; }

    /// <summary>
    /// Optional: learning date
    /// </summary>
    public virtual DateTime? RecurrenceDate { get; set; }

    /// <summary>
    /// Optional: due date
    /// </summary>
    public virtual DateTime? DueDate { get; set; }

    /// <summary>
    /// State of the entry
    /// </summary>
    public virtual AccountActivityKind ActivityKind { get; set; }

    /// <summary>
    /// Optional: rating from 1 to 5
    /// </summary>
    public virtual int Rating { get; set; }

    /// <summary>
    /// Reference to the account
    /// </summary>
    public virtual int AccountI3D { get; set; }

    /// <summary>
    /// Reference to the Kp
    /// </summary>
    public virtual int AccountAddressContactI3D { get; set; }

    /// <summary>
    /// Editor of the entry
    /// </summary>
    public virtual int EditorI3D { get; set; }

    /// <summary>
    /// Creator of the entry
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// Last processed
    /// </summary>
    public virtual int ChangedByI3D { get; set; }

    /// <summary>
    /// Directory reference
    /// </summary>
    public virtual int? DirectoryI3D { get; set; }

    /// <summary>
    /// ToDo reference
    /// </summary>
    public virtual int? TodoI3D { get; set; }

    /// <summary>
    /// Reference to any object
    /// </summary>
    public virtual int? ReferenceObjectI3D { get; set; }

    /// <summary>
    /// Type of the referenced object
    /// </summary>
    public virtual int? ReferenceObjectKind { get; set; }

    /// <summary>
    /// Activity is done
    /// </summary>
    public virtual bool IsDone { get; set; }

    /// <summary>
    /// Activity has documents
    /// </summary>
    public virtual bool HasDocuments { get; set; }

    /// <summary>
    /// Optional: Synchronize account activities with outlook
    /// </summary>
    public virtual bool SyncWithOutlook { get; set; }

    /// <summary>
    /// Contains the version number of the creating program
    /// </summary>
    public virtual string CreatedVersion { get; set; }

    /// <summary>
    /// Contains the version number of the last changing program
    /// </summary>
    public virtual string ChangedVersion { get; set; }

    /// <summary>
    /// Optional: Designation
    /// </summary>
    public virtual string Caption { get; set; }

    /// <summary>
    /// Notes
    /// </summary>
    public virtual string Text { get; set; }

    /// <summary>
    /// Rich text description (HTML)
    /// </summary>
    public virtual string TextRtf { get; set; }

    /// <summary>
    /// Optional: Project number
    /// </summary>
    public virtual string ProjectNumber { get; set; }

    /// <summary>
    /// Optional: reference, please use ReferenceObject
    /// </summary>
    public virtual int? OldReferenceI3D { get; set; }

    /// <summary>
    /// Campaign reference
    /// </summary>
    public virtual int? CampaignI3D { get; set; }

    /// <summary>
    /// ProcessActivity reference
    /// </summary>
    public virtual int? ProcessActivityI3D { get; set; }
}

/// <summary>
/// Options that can be used for <see cref="IWebLinkAction"/>
/// </summary>
[DataContract]
public class AccountActivityOptions : IWebLinkActionOption
{
    /// <summary>
    /// Determines whether activity record is to be added
    /// </summary>
    [DataMember]
    public bool AddActivityRecord { get; set; }

    /// <summary>
    /// Optional: Contact person to which this activity should be assigned.
    /// </summary>
    [DataMember]
    public int ContactPersonForActivity { get; set; }

    /// <summary>
    /// The kind of activity
    /// </summary>
    [DataMember]
    public AccountActivityKind Kind { get; set; }

    /// <summary>
    /// Optional: Start of activity
    /// </summary>
    [DataMember]
    public DateTime? BeginDate { get; set; }

    /// <summary>
    /// Optional: End of activity
    /// </summary>
    [DataMember]
    public DateTime? EndDate { get; set; }

    /// <summary>
    /// Optional: Recurrence of activity
    /// </summary>
    [DataMember]
    public DateTime? ReminderDate { get; set; }

    /// <summary>
    /// Optional: Due date of activity
    /// </summary>
    [DataMember]
    public DateTime? DueDate { get; set; }

    /// <summary>
    /// Optional: caption of activity
    /// </summary>
    [DataMember]
    public string Caption { get; set; }

    /// <summary>
    /// Optional: text of activity
    /// </summary>
    [DataMember]
    public string Text { get; set; }

    /// <summary>
    /// Optional: Advisor assigned to activity
    /// </summary>
    [DataMember]
    public AdviserType? AdviserType { get; set; }

    /// <summary>
    /// Optional: Editor that is to be added to the activity
    /// </summary>
    [DataMember]
    public int? EditorI3D { get; set; }

    /// <summary>
    /// Determines whether the ticket should be closed automatically after activity creation
    /// </summary>
    [DataMember]
    public bool AutomaticCloseActivity { get; set; }

    /// <summary>
    /// Determines whether the trigger's attachments should be added as activity attachments
    /// </summary>
    [DataMember]
    public bool AddAttachments { get; set; }
}
