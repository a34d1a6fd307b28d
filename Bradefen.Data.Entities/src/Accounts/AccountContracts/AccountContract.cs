using TaldaLia.Bradefen.WebServices.Entities;
using TaldaLia.Bradefen.WebServices.Entities.Accounts.AccountContracts;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Interfaces;

namespace Bradefen.Data.Entities.Accounts.AccountContracts;

/// <summary>
/// Represents a contract belonging to a <see cref="Account"/>
/// </summary>
public class AccountContract : BaseEntity, IChangeTrackingProperties
{
    /// <summary>
    /// Date of the contract
    /// </summary>
    public virtual DateTime Date { get; set; }

    /// <summary>
    /// Date when this contract was created
    /// </summary>
    public virtual DateTime CreatedDate { get; set; }

    /// <summary>
    /// Date of last contract change
    /// </summary>
    public virtual DateTime ChangedDate { get; set; }

    /// <summary>
    /// Remindere date for this contract
    /// </summary>
    public virtual DateTime? ReminderDate { get; set; }

    /// <summary>
    /// Termination date
    /// </summary>
    public virtual DateTime? ContractTermination { get; set; }

    /// <summary>
    /// Date when this contract begins to be active
    /// </summary>
    public virtual DateTime? ContractBegin { get; set; }

    /// <summary>
    /// The contract's end date - after this date, the contract will end if not renewed
    /// </summary>
    public virtual DateTime? ContractEnd { get; set; }

    /// <summary>
    /// Date of the last action of this contract
    /// </summary>
    public virtual DateTime? FinishDate { get; set; }

    /// <summary>
    /// Optional: Branch reference
    /// </summary>
    public virtual int? BranchI3D { get; set; }

    /// <summary>
    /// Reference to the account
    /// </summary>
    public virtual int AccountI3D { get; set; }

    /// <summary>
    /// User reference of the user who created this contract
    /// </summary>
    public virtual int CreatedByI3D { get; set; }

    /// <summary>
    /// User reference of the user who changed this contract
    /// </summary>
    public virtual int ChangedByI3D { get; set; }

    /// <summary>
    /// Flag indicating whether this contract has been terminated
    /// </summary>
    public virtual bool IsClosed { get; set; }

    /// <summary>
    /// Duration kind
    /// </summary>
    public virtual int? DurationKind { get; set; }

    /// <summary>
    /// Duration time
    /// </summary>
    public virtual int? DurationTime { get; set; }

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
    /// Duration in months
    /// </summary>
    public virtual int? Duration { get; set; }

    /// <summary>
    /// Currency reference
    /// </summary>
    public virtual int CurrencyI3D { get; set; }

    /// <summary>
    /// Country reference according to ISO3166
    /// </summary>
    public virtual int CountryI3D { get; set; }

    /// <summary>
    /// Reference to directory, if this contract has been documented
    /// </summary>
    public virtual int? DirectoryI3D { get; set; }

    /// <summary>
    /// Reference to todo item, if this contract has been processes as todo
    /// </summary>
    public virtual int? ToDoI3D { get; set; }

    /// <summary>
    /// Reference to contract category
    /// </summary>
    public virtual int? AccountContractKindI3D { get; set; }

    /// <summary>
    /// Prolongation in months
    /// </summary>
    public virtual int? Prolongation { get; set; }

    /// <summary>
    /// Indicates whether prolongation is to be automated
    /// </summary>
    public virtual bool AutomatedProlongation { get; set; }

    /// <summary>
    /// Total invoice value without tax
    /// </summary>
    public virtual decimal NetTotalPrice { get; set; }

    /// <summary>
    /// Total invoice value including tax
    /// </summary>
    public virtual decimal GrossTotalPrice { get; set; }

    /// <summary>
    /// Currency factor as compared to Euro
    /// </summary>
    public virtual decimal CurrencyFactor { get; set; }

    /// <summary>
    /// Reference number of the delivery
    /// </summary>
    public virtual string ReferenceNumber { get; set; }

    /// <summary>
    /// Name of the contract
    /// </summary>
    public virtual string Name { get; set; }

    /// <summary>
    /// Additional text with a maximum of 4000 characters
    /// </summary>
    public virtual string AdditionalText { get; set; }

    /// <summary>
    /// Telephone number
    /// </summary>
    public virtual string Phone { get; set; }

    /// <summary>
    /// Telefax number
    /// </summary>
    public virtual string Fax { get; set; }

    /// <summary>
    /// Email address
    /// </summary>
    public virtual string Email { get; set; }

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

    /// <summary>
    /// User reference of the responsible employee
    /// </summary>
    public virtual int? EmployeeI3D { get; set; }
}

/// <summary>
/// Contains extension methods for <see cref="AccountContract"/>
/// </summary>
public static class AccountContractExtensions
{
    /// <summary>
    /// Creates a DTO for the given entity
    /// </summary>
    /// <param name="entity">the entity to create a DTO for</param>
    /// <returns>the ready to use DTO</returns>
    public static AccountContractDTO ToDTO(this AccountContract entity)
    {
        // Every entity property is mapped by name into the DTO's initializer; a property added to
        // the entity stays out of the DTO until it is listed here, because nothing copies members
        // automatically.
        var dto = new AccountContractDTO
        {
            Date = entity.Date,
            CreatedDate = entity.CreatedDate,
            ChangedDate = entity.ChangedDate,
            ReminderDate = entity.ReminderDate,
            ContractTermination = entity.ContractTermination,
            ContractBegin = entity.ContractBegin,
            ContractEnd = entity.ContractEnd,
            FinishDate = entity.FinishDate,
            BranchI3D = entity.BranchI3D,
            AccountI3D = entity.AccountI3D,
            CreatedByI3D = entity.CreatedByI3D,
            ChangedByI3D = entity.ChangedByI3D,
            IsClosed = entity.IsClosed,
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
            DirectoryI3D = entity.DirectoryI3D,
            ToDoI3D = entity.ToDoI3D,
            AccountContractKindI3D = entity.AccountContractKindI3D,
            Prolongation = entity.Prolongation,
            AutomatedProlongation = entity.AutomatedProlongation,
            NetTotalPrice = entity.NetTotalPrice,
            GrossTotalPrice = entity.GrossTotalPrice,
            CurrencyFactor = entity.CurrencyFactor,
            ReferenceNumber = entity.ReferenceNumber,
            Name = entity.Name,
            AdditionalText = entity.AdditionalText,
            Phone = entity.Phone,
            Fax = entity.Fax,
            Email = entity.Email,
            CreatedVersion = entity.CreatedVersion,
            ChangedVersion = entity.ChangedVersion,
            CurrencyString = entity.CurrencyString,
            Information = entity.Information,
            TerminationReason = entity.TerminationReason,
            EmployeeI3D = entity.EmployeeI3D
        };
        ((BaseDTO)dto).I3D = entity.I3D;
        // The primary key is set after the initializer through a cast to BaseDTO, so the I3D
        // assigned is the one declared on BaseDTO; the DTO comes back with the same key as the
        // entity.
        return dto;
    }

    /// <summary>
    /// Copies all relevant attributes from the given <see cref="AccountContractKind" /> into the current <see cref="AccountContract" />.
    /// </summary>
    /// <param name="entity">the object copy values from the given <see cref="AccountContractKind"/> into</param>
    /// <param name="contractKind">the object copy values from</param>
    public static void CopyFromKind(this AccountContract entity, AccountContractKind contractKind)
    {
        // The contract keeps a reference to the category it was filled from, so the category's own
        // key becomes AccountContractKindI3D.
        entity.AccountContractKindI3D = contractKind.I3D;
        entity.BranchI3D = contractKind.BranchI3D;
        // The category allows no currency or country, but the contract's fields cannot be null, so
        // a missing value becomes 0 and not a valid reference.
        entity.CurrencyI3D = contractKind.CurrencyI3D ?? 0;
        entity.CountryI3D = contractKind.CountryI3D ?? 0;
        // The nullable duration, prolongation and termination settings are copied as they are, so
        // a null in the category also clears any value the contract already held.
        entity.Duration = contractKind.Duration;
        entity.DurationKind = contractKind.DurationKind;
        entity.DurationTime = contractKind.DurationTime;
        entity.Prolongation = contractKind.Prolongation;
        entity.TerminationDeadlineKind1 = contractKind.TerminationDeadlineKind1;
        entity.TerminationDeadlineKind2 = contractKind.TerminationDeadlineKind2;
        entity.TerminationDeadlineDuration1 = contractKind.TerminationDeadlineDuration1;
        entity.TerminationDeadlineDuration2 = contractKind.TerminationDeadlineDuration2;
        entity.TerminationKind = contractKind.TerminationKind;
        entity.AutomatedProlongation = contractKind.AutomatedProlongation;
        // A missing price on the category becomes 0 on the contract, overwriting whatever price
        // the contract had before.
        entity.NetTotalPrice = contractKind.NetTotalPrice ?? 0;
        entity.GrossTotalPrice = contractKind.GrossTotalPrice ?? 0;
        // A missing factor falls back to 1, not 0, so that a value multiplied by the factor keeps
        // its size instead of becoming 0; for example 250 × 1 stays 250.
        entity.CurrencyFactor = contractKind.CurrencyFactor ?? 1;
        // Name, currency text, information and termination reason are overwritten even when the
        // category holds null; dates, account, contact data and reference number are left
        // untouched.
        entity.Name = contractKind.Name;
        entity.CurrencyString = contractKind.CurrencyString;
        entity.Information = contractKind.Information;
        entity.TerminationReason = contractKind.TerminationReason;
    }
}
