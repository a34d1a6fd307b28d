/*
 * Flattens an activity into one search row. Besides the core fields of AccountActivityDTO, it
 * carries display strings such as Editor, CreatedBy, Account and ContactName, plus contact details
 * and the sales area, adviser and campaign members.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Accounts.Activities;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.Activities;

[DataContract]
public class AccountActivitySearchItemDTO: BaseDTO
{
    [DataMember]
    public DateTime? DueDate { get; set; }

    [DataMember]
    public DateTime? RecurrenceDate { get; set; }

    [DataMember]
    public DateTime? DateFrom { get; set; }

    [DataMember]
    public DateTime? DateTo { get; set; }

    /// <summary>
    /// CreatedDate is the only non-nullable date here, so it reads DateTime.MinValue when absent.
    /// </summary>
    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public AccountActivityKind ActivityKind { get; set; }

    [DataMember]
    public int Rating { get; set; }

    [DataMember]
    public int EditorI3D { get; set; }

    [DataMember]
    public int AccountI3D { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public bool IsDone { get; set; }

    [DataMember]
    public bool HasDocuments { get; set; }

    /// <summary>
    /// Editor and CreatedBy are strings that sit beside EditorI3D and CreatedByI3D, and this type
    /// does not keep the two in agreement.
    /// </summary>
    [DataMember]
    public string Editor { get; set; }

    [DataMember]
    public string CreatedBy { get; set; }

    [DataMember]
    public string Caption { get; set; }

    [DataMember]
    public string? Text { get; set; }

    /// <summary>
    /// ProjectNumber is nullable here but not on AccountActivityDTO.
    /// </summary>
    [DataMember]
    public string? ProjectNumber { get; set; }

    [DataMember]
    public string Account { get; set; }

    [DataMember]
    public string ContactName { get; set; }

    [DataMember]
    public string? ContactPhone1 { get; set; }

    [DataMember]
    public string? ContactEMail1 { get; set; }

    [DataMember]
    public int ContactI3D { get; set; }

    [DataMember]
    public int? SalesAreaI3D { get; set; }

    /// <summary>
    /// The six adviser slots are separate numbered members rather than a list, so adding another
    /// means adding a new member to this contract.
    /// </summary>
    [DataMember]
    public int? Adviser1I3D { get; set; }

    [DataMember]
    public int? Adviser2I3D { get; set; }

    [DataMember]
    public int? Adviser3I3D { get; set; }

    [DataMember]
    public int? Adviser4I3D { get; set; }

    [DataMember]
    public int? Adviser5I3D { get; set; }

    [DataMember]
    public int? Adviser6I3D { get; set; }

    [DataMember]
    public int? CampaignI3D { get; set; }

    [DataMember]
    public int? ProcessActivityI3D { get; set; }
}
