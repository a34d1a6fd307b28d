using System;
using System.Collections.Generic;
using Bradefen.Data.Entities.Administration.Company;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Data.Entities.Administration.MasterData;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// An account
    /// </summary>
    public class Account : BaseEntity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Account()
        {
            // Both lists start empty so a new account can take addresses and types without a null
            // check. The setters are public, so code that assigns them later can still replace a
            // list or set it to null; this only covers freshly created instances. Because the
            // properties are virtual, these assignments run any overriding setter of a derived
            // type before that type's own constructor body has run.
            Addresses = new List<AccountAddress>();
            // An empty AccountTypes list means the account carries no type yet. Every other member
            // keeps its default: Number is 0, IsActive and IsLocked are false, and the nullable
            // references and dates are null until set. FaxDistributor and MailDistributor start
            // null, which their comments define as the gray "cannot be defined" state rather than
            // allowed or not allowed.
            AccountTypes = new List<AccountTypeToAccount>();
        }

        /// <summary>
        /// Account number
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Date on which the GTCs were accepted by the account
        /// </summary>
        public virtual DateTime? TermsAndConditionReceivedDate { get; set; }

        /// <summary>
        /// Date of creation
        /// </summary>
        public virtual DateTime? CreatedDate { get; set; }

        /// <summary>
        /// Date of change
        /// </summary>
        public virtual DateTime? ChangedDate { get; set; }

        /// <summary>
        /// Employee who accepted the GTCs
        /// </summary>
        public virtual int? TermsAndConditionEmployeeI3D { get; set; }

        /// <summary>
        /// Employee who created the account
        /// </summary>
        public virtual int? CreatedByI3D { get; set; }

        /// <summary>
        /// Employees who changed the account
        /// </summary>
        public virtual int? ChangedByI3D { get; set; }

        /// <summary>
        /// Employer 
        /// </summary>
        public virtual int? MandatorI3D { get; set; }

        /// <summary>
        /// Personal Advisor 1
        /// </summary>
        public virtual int? Adviser1I3D { get; set; }

        /// <summary>
        /// Account Source
        /// </summary>
        public virtual int? OriginI3D { get; set; }

        /// <summary>
        /// Company Group (Account Group)
        /// </summary>
        public virtual int? CompanyGroupI3D { get; set; }

        /// <summary>
        /// Print documents for accounts with accounts in the company group and sending the email
        /// </summary>
        public virtual bool UseSettingsFromCompanyGroupForReceipts { get; set; }

        /// <summary>
        /// Created by
        /// </summary>
        public virtual int CreatedThrough { get; set; }

        /// <summary>
        /// Instruction, which is shown with the account in certain processes if active
        /// </summary>
        public virtual int? InstructionI3D { get; set; }

        /// <summary>
        /// Personal Advisor 2
        /// </summary>
        public virtual int? Adviser2I3D { get; set; }

        /// <summary>
        /// Personal advisor 3
        /// </summary>
        public virtual int? Adviser3I3D { get; set; }

        /// <summary>
        /// Personal advisor 4
        /// </summary>
        public virtual int? Adviser4I3D { get; set; }

        /// <summary>
        /// Personal Advisor 5
        /// </summary>
        public virtual int? Adviser5I3D { get; set; }

        /// <summary>
        /// Personal Advisor 6
        /// </summary>
        public virtual int? Adviser6I3D { get; set; }

        /// <summary>
        /// sales area
        /// </summary>
        public virtual int? SalesAreaI3D { get; set; }

        /// <summary>
        /// Fax advertising allowed
        /// 1 = Allowed, marked in yellow
        /// 0 = Not allowed, marked in red
        /// null = Cannot be defined, should not be shown, marked in gray
        /// </summary>
        public virtual bool? FaxDistributor { get; set; }

        /// <summary>
        /// Mail advertising allowed
        /// 1 = Allowed, marked in yellow
        /// 0 = Not allowed, marked in red
        /// null = Cannot be defined, should not be shown, marked in gray
        /// </summary>
        public virtual bool? MailDistributor { get; set; }

        /// <summary>
        /// If the account is active
        /// </summary>
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// If the account is locked
        /// </summary>
        public virtual bool IsLocked { get; set; }

        /// <summary>
        /// Advertising not allowed if marked
        /// </summary>
        public virtual bool AdvertisingNotAllowed { get; set; }

        /// <summary>
        /// If the instruction is active
        /// </summary>
        public virtual bool IsInstructionActive { get; set; }

        /// <summary>
        /// Version in which the account was created
        /// </summary>
        public virtual string CreatedVersion { get; set; }

        /// <summary>
        /// Version in which the account was changed
        /// </summary>
        public virtual string ChangedVersion { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public virtual string Name { get; set; }

        /// <summary>
        /// Matchcode
        /// </summary>
        public virtual string Matchcode { get; set; }

        /// <summary>
        /// Phone
        /// </summary>
        public virtual string Phone { get; set; }

        /// <summary>
        /// Fax
        /// </summary>
        public virtual string Fax { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        public virtual string Email { get; set; }

        /// <summary>
        /// Website
        /// </summary>
        public virtual string WebSite { get; set; }

        /// <summary>
        /// Tax registration number
        /// </summary>
        public virtual string RevenueIdentificationNumber { get; set; }

        /// <summary>
        /// Tax number
        /// </summary>
        public virtual string TaxNumber { get; set; }

        /// <summary>
        /// Comment (obsolete)
        /// </summary>
        public virtual string Comment { get; set; }

        /// <summary>
        /// Free text field
        /// </summary>
        public virtual string FreeText01 { get; set; }

        /// <summary>
        /// Commercial registry site
        /// </summary>
        public virtual string CommercialRegisterPage { get; set; }

        /// <summary>
        /// BCC recipient of the invoice email
        /// </summary>
        public virtual string InvoiceMailBCCReceiver { get; set; }

        /// <summary>
        /// Reason
        /// 1 = Reason unknown
        /// 2 = Lack of interest
        /// 3 = No purchase authority
        /// 4 = Incorrect contact data
        /// 5 = Other
        /// </summary>
        public virtual string AdvertisingNotAllowedInfo { get; set; }

        /// <summary>
        /// Types of accounts (customers, suppliers, distributors, etc.)
        /// </summary>
        public virtual IList<AccountTypeToAccount> AccountTypes { get; set; }

        /// <summary>
        /// Addresses
        /// </summary>
        public virtual IList<AccountAddress> Addresses { get; set; }

        /// <summary>
        /// Relation customer number for accounts that are not stored on the DataControl server
        /// </summary>
        public virtual int? ExternalCustomerI3D { get; set; }

        /// <summary>
        /// Relation account number for accounts that are not stored on the DataControl server
        /// </summary>
        public virtual int? ExternalAccountI3D { get; set; }
    }
}
