/*
 * Describes a contract kind as a DataContract that shares many names with AccountContractDTO,
 * covering duration, termination deadlines, prolongation, currency and prices, so both types can
 * carry the same settings.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts.AccountContracts;

[DataContract]
public class AccountContractKindDTO : BaseDTO
{
    [DataMember]
    public DateTime CreatedDate { get; set; }

    [DataMember]
    public DateTime ChangedDate { get; set; }

    [DataMember]
    public int? BranchI3D { get; set; }

    [DataMember]
    public int CreatedByI3D { get; set; }

    [DataMember]
    public int ChangedByI3D { get; set; }

    /// <summary>
    /// CurrencyI3D and CountryI3D are nullable here but plain ints on AccountContractDTO, so
    /// copying them onto a contract needs a choice for the null case.
    /// </summary>
    [DataMember]
    public int? CurrencyI3D { get; set; }

    [DataMember]
    public int? CountryI3D { get; set; }

    [DataMember]
    public int? Duration { get; set; }

    [DataMember]
    public int? DurationKind { get; set; }

    [DataMember]
    public int? DurationTime { get; set; }

    [DataMember]
    public int? Prolongation { get; set; }

    /// <summary>
    /// IsDeleted is a plain bool, so a kind sent without it reads as false.
    /// </summary>
    [DataMember]
    public bool IsDeleted { get; set; }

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
    public bool AutomatedProlongation { get; set; }

    /// <summary>
    /// The prices and CurrencyFactor are nullable decimals here, unlike on AccountContractDTO, so a
    /// kind may leave them unset.
    /// </summary>
    [DataMember]
    public decimal? NetTotalPrice { get; set; }

    [DataMember]
    public decimal? GrossTotalPrice { get; set; }

    [DataMember]
    public decimal? CurrencyFactor { get; set; }

    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public string? CreatedVersion { get; set; }

    [DataMember]
    public string? ChangedVersion { get; set; }

    [DataMember]
    public string? CurrencyString { get; set; }

    [DataMember]
    public string? Information { get; set; }

    [DataMember]
    public string? TerminationReason { get; set; }
}
