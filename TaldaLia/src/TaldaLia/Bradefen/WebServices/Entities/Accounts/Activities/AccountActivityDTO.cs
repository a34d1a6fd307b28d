/*
 * Carries one account activity as a DataContract. It is tagged with an AccountActivityKind and
 * holds a set of int and nullable-int members named with I3D, along with a caption, plain and RTF
 * text, and flags.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Activities;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

[DataContract]
public class AccountActivityDTO : BaseDTO
{
    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public DateTime ChangedDate { get; set; }

    /// <summary>
    /// DateFrom, DateTo, RecurrenceDate and DueDate are all nullable and independent, and no
    /// ordering between them is kept here.
    /// </summary>
    [DataMember]
    public DateTime? DateFrom { get; set; }

    [DataMember]
    public DateTime? DateTo { get; set; }

    [DataMember]
    public DateTime? RecurrenceDate { get; set; }

    [DataMember]
    public DateTime? DueDate { get; set; }

    [DataMember]
    public AccountActivityKind ActivityKind { get; set; }

    /// <summary>
    /// Rating is a plain int with no range check in this type.
    /// </summary>
    [DataMember]
    public int Rating { get; set; }

    [DataMember]
    public int AccountI3D { get; set; }

    [DataMember]
    public int AccountAddressContactI3D { get; set; }

    [DataMember]
    public int EditorI3D { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public int ChangedByI3D { get; set; }

    [DataMember]
    public int? DirectoryI3D { get; set; }

    [DataMember]
    public int? TodoI3D { get; set; }

    /// <summary>
    /// ReferenceObjectI3D and ReferenceObjectKind are separate nullable ints, so either one can be
    /// set without the other.
    /// </summary>
    [DataMember]
    public int? ReferenceObjectI3D { get; set; }

    [DataMember]
    public int? ReferenceObjectKind { get; set; }

    [DataMember]
    public bool IsDone { get; set; }

    [DataMember]
    public bool HasDocuments { get; set; }

    [DataMember]
    public bool SyncWithOutlook { get; set; }

    [DataMember]
    public string? CreatedVersion { get; set; }

    [DataMember]
    public string? ChangedVersion { get; set; }

    [DataMember]
    public string Caption { get; set; }

    /// <summary>
    /// Text and TextRtf are separate nullable strings, and nothing here keeps them in step.
    /// </summary>
    [DataMember]
    public string? Text { get; set; }

    [DataMember]
    public string? TextRtf { get; set; }

    [DataMember]
    public string ProjectNumber { get; set; }

    [DataMember]
    public int? CampaignI3D { get; set; }

    [DataMember]
    public int? ProcessActivityI3D { get; set; }
}
