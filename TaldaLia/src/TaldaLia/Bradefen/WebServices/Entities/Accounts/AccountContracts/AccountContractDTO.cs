/*
 * Defines the wire shape of one account contract: every property carries DataMember, so a
 * DataContract serializer reads and writes each of them alongside whatever BaseDTO contributes. No
 * logic runs here. Nullable members use null for an absent value, while value types fall back to
 * DateTime.MinValue, 0 or false.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.AccountContracts;

[DataContract]
public class AccountContractDTO : BaseDTO
{
    /// <summary>
    /// Date, CreatedDate and ChangedDate are non-nullable, so an unset one is sent as
    /// DateTime.MinValue instead of being left empty.
    /// </summary>
    [DataMember]
    public DateTime Date { get; set; }

    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public DateTime ChangedDate { get; set; }

    [DataMember]
    public DateTime? ReminderDate { get; set; }

    [DataMember]
    public DateTime? ContractTermination { get; set; }

    [DataMember]
    public DateTime? ContractBegin { get; set; }

    [DataMember]
    public DateTime? ContractEnd { get; set; }

    [DataMember]
    public DateTime? FinishDate { get; set; }

    [DataMember]
    public int? BranchI3D { get; set; }

    /// <summary>
    /// AccountI3D, CreatedByI3D and ChangedByI3D are plain ints and read 0 when not sent, unlike
    /// the nullable BranchI3D above.
    /// </summary>
    [DataMember]
    public int AccountI3D { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public int ChangedByI3D { get; set; }

    [DataMember]
    public bool IsClosed { get; set; }

    [DataMember]
    public int? DurationKind { get; set; }

    [DataMember]
    public int? DurationTime { get; set; }

    /// <summary>
    /// Termination deadlines come as two numbered pairs of kind and duration, and each half may be
    /// null on its own; this type enforces no range or set of codes.
    /// </summary>
    [DataMember]
    public int? TerminationDeadlineKind1 { get; set; }

    [DataMember]
    public int? TerminationDeadlineKind2 { get; set; }

    [DataMember]
    public int? TerminationDeadlineDuration1 { get; set; }

    [DataMember]
    public int? TerminationDeadlineDuration2 { get; set; }

    [DataMember]
    public int? TerminationKind { get; set; }

    [DataMember]
    public int? Duration { get; set; }

    [DataMember]
    public int CurrencyI3D { get; set; }

    [DataMember]
    public int CountryI3D { get; set; }

    [DataMember]
    public int? DirectoryI3D { get; set; }

    [DataMember]
    public int? ToDoI3D { get; set; }

    [DataMember]
    public int? AccountContractKindI3D { get; set; }

    [DataMember]
    public int? Prolongation { get; set; }

    [DataMember]
    public bool AutomatedProlongation { get; set; }

    /// <summary>
    /// NetTotalPrice, GrossTotalPrice and CurrencyFactor are decimals with no rounding or
    /// cross-check here, so they hold exactly what was sent.
    /// </summary>
    [DataMember]
    public decimal NetTotalPrice { get; set; }

    [DataMember]
    public decimal GrossTotalPrice { get; set; }

    [DataMember]
    public decimal CurrencyFactor { get; set; }

    [DataMember]
    public string? ReferenceNumber { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string? AdditionalText { get; set; }

    [DataMember]
    public string? Phone { get; set; }

    [DataMember]
    public string? Fax { get; set; }

    [DataMember]
    public string? Email { get; set; }

    [DataMember]
    public string? CreatedVersion { get; set; }

    [DataMember]
    public string? ChangedVersion { get; set; }

    [DataMember]
    public string CurrencyString { get; set; }

    [DataMember]
    public string? Information { get; set; }

    [DataMember]
    public string? TerminationReason { get; set; }

    [DataMember]
    public int? EmployeeI3D { get; set; }
}
