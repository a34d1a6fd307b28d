using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.AccountContracts;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.AccountContracts;

/// <summary>
/// Represents a category that a <see cref="Account"/>s <see cref="AccountContract"/> belongs to
/// </summary>
public class AccountContractKind : BaseEntity, IChangeTrackingProperties
{
    /// <summary>
    /// Date when this category was created
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }

    /// <summary>
    /// Date of last change of this category
    /// </summary>
    public virtual DateTime ChangedDate { get; set; }

    /// <summary>
    /// Optional: Branch reference
    /// </summary>
    public virtual int? BranchI3D { get; set; }

    /// <summary>
    /// User reference of the user who created this entry
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// User reference of the user who changed this entry
    /// </summary>
    public virtual int ChangedByI3D { get; set; }

    /// <summary>
    /// Currency reference
    /// </summary>
    public virtual int? CurrencyI3D { get; set; }

    /// <summary>
    /// Country reference according to ISO3166
    /// </summary>
    public virtual int? CountryI3D { get; set; }

    /// <summary>
    /// Duration in months
    /// </summary>
    public virtual int? Duration { get; set; }

    /// <summary>
    /// Duration kind
    /// </summary>
    public virtual int? DurationKind { get; set; }

    /// <summary>
    /// Duration time
    /// </summary>
    public virtual int? DurationTime { get; set; }

    /// <summary>
    /// Prolongation in months
    /// </summary>
    public virtual int? Prolongation { get; set; }

    /// <summary>
    /// Termination deadline for the first notice period
    /// </summary>
    public virtual int? TerminationDeadlineKind1 { get; set; }

    /// <summary>
    /// Termination deadline for the second notice period
    /// </summary>
    public virtual int? TerminationDeadlineKind2 { get; set; }

    /// <summary>
    /// Termination duration for the first notice period
    /// </summary>
    public virtual int? TerminationDeadlineDuration1 { get; set; }

    /// <summary>
    /// Termination duration for the second notice period
    /// </summary>
    public virtual int? TerminationDeadlineDuration2 { get; set; }

    /// <summary>
    /// Termination kind
    /// </summary>
    public virtual int? TerminationKind { get; set; }

    /// <summary>
    /// Indicates whether prolongation is to be automated
    /// </summary>
    public virtual bool AutomatedProlongation { get; set; }

    /// <summary>
    /// Indicates whether this category has been deleted
    /// </summary>
    public virtual bool IsDeleted { get; set; }

    /// <summary>
    /// Total invoice value without tax
    /// </summary>
    public virtual decimal? NetTotalPrice { get; set; }

    /// <summary>
    /// Total invoice value including tax
    /// </summary>
    public virtual decimal? GrossTotalPrice { get; set; }

    /// <summary>
    /// Currency factor as compared to Euro
    /// </summary>
    public virtual decimal? CurrencyFactor { get; set; }

    /// <summary>
    /// Name of the contract
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    ///  Contains the version number of the creating program
    /// </summary>
    public virtual string CreatedVersion { get; set; }

    /// <summary>
    /// Contains the version number of the last changing program
    /// </summary>
    public virtual string ChangedVersion { get; set; }

    /// <summary>
    /// Currency designation
    /// </summary>
    public virtual string CurrencyString { get; set; }

    /// <summary>
    /// Information on the contract
    /// </summary>
    public virtual string Information { get; set; }

    /// <summary>
    /// Reason for the end of the contract
    /// </summary>
    public virtual string TerminationReason { get; set; }
}

/// <summary>
/// Provides extension methods for <see cref="AccountContractKind"/>
/// </summary>
public static class AccountContractKindExtensions
{
    /// <summary>
    /// Creates a DTO for the given entity
    /// </summary>
    /// <param name="entity">the entity to create a DTO for</param>
    /// <returns>the ready to use DTO</returns>
    public static AccountContractKindDTO ToDTO(this AccountContractKind entity)
    {
        // The category's primary key is not in this initializer; it is set afterwards through
        // BaseDTO.
        var dto = new AccountContractKindDTO
        {
            BranchI3D = entity.BranchI3D,
            CreatedByI3D = entity.CreatedByI3D,
            ChangedByI3D = entity.ChangedByI3D,
            DurationKind = entity.DurationKind,
            DurationTime = entity.DurationTime,
            TerminationDeadlineKind1 = entity.TerminationDeadlineKind1,
            TerminationDeadlineKind2 = entity.TerminationDeadlineKind2,
            TerminationDeadlineDuration1 = entity.TerminationDeadlineDuration1,
            TerminationDeadlineDuration2 = entity.TerminationDeadlineDuration2,
            TerminationKind = entity.TerminationKind,
            Duration = entity.Duration,
            CurrencyI3D = entity.CurrencyI3D,
            CountryI3D = entity.CountryI3D,
            Prolongation = entity.Prolongation,
            AutomatedProlongation = entity.AutomatedProlongation,
            IsDeleted = entity.IsDeleted,
            NetTotalPrice = entity.NetTotalPrice,
            GrossTotalPrice = entity.GrossTotalPrice,
            CurrencyFactor = entity.CurrencyFactor,
            Name = entity.Name,
            CreatedVersion = entity.CreatedVersion,
            ChangedVersion = entity.ChangedVersion,
            CurrencyString = entity.CurrencyString,
            Information = entity.Information,
            TerminationReason = entity.TerminationReason,
            CreatedDate = entity.CreatedDate,
            ChangedDate = entity.ChangedDate,
        };
        ((BaseDTO)dto).I3D = entity.I3D;
        // IsDeleted is passed on, so callers that show categories must filter deleted ones
        // themselves; the DTO still carries them.
        return dto;
    }
}
