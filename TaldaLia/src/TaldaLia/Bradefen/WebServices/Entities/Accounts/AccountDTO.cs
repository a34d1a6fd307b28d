/*
 * Defines the serializable data contract for an account as it crosses the web-service boundary:
 * identity numbers, audit dates and user references, adviser slots, contact details, tax data,
 * flags, and nested lists of account types and addresses. It holds no logic, so callers fill and
 * read the properties directly. The nested AccountTypeToAccountDTO list is where customer- or
 * supplier-specific data per account type is attached.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Customers;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    /// <summary>
    /// With DataContract on the class, the data-contract serializer writes only members marked
    /// DataMember, so a new property stays off the wire unless it gets that attribute too.
    /// </summary>
    [DataContract]
    public class AccountDTO : BaseDTO
    {
        [DataMember]
        public int Number { get; set; }

        /// <summary>
        /// The audit and acceptance dates are nullable, so an account without these events can
        /// leave them null instead of sending a default date.
        /// </summary>
        [DataMember]
        public DateTime? TermsAndConditionReceivedDate { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public int? TermsAndConditionEmployeeI3D { get; set; }

        [DataMember]
        public int? CreatedByI3D { get; set; }

        [DataMember]
        public int? ChangedByI3D { get; set; }

        [DataMember]
        public int? MandatorI3D { get; set; }

        [DataMember]
        public int? Adviser1I3D { get; set; }

        [DataMember]
        public int? OriginI3D { get; set; }

        [DataMember]
        public int? CompanyGroupI3D { get; set; }

        /// <summary>
        /// This is a plain bool and not nullable, so an unset value travels as false.
        /// </summary>
        [DataMember]
        public bool UseSettingsFromCompanyGroupForReceipts { get; set; }

        /// <summary>
        /// Carried as a raw int with no enum or range check here, so any integer is accepted.
        /// </summary>
        [DataMember]
        public int CreatedThrough { get; set; }

        [DataMember]
        public int? InstructionI3D { get; set; }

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
        public int? SalesAreaI3D { get; set; }

        /// <summary>
        /// These two distributor flags are nullable bools, so they can be true, false, or left
        /// unset; the other flags below can only be true or false.
        /// </summary>
        [DataMember]
        public bool? FaxDistributor { get; set; }

        [DataMember]
        public bool? MailDistributor { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public bool AdvertisingNotAllowed { get; set; }

        [DataMember]
        public bool IsInstructionActive { get; set; }

        [DataMember]
        public string CreatedVersion { get; set; }

        [DataMember]
        public string ChangedVersion { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Matchcode { get; set; }

        [DataMember]
        public string Phone { get; set; }

        [DataMember]
        public string Fax { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string WebSite { get; set; }

        [DataMember]
        public string RevenueIdentificationNumber { get; set; }

        [DataMember]
        public string TaxNumber { get; set; }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string FreeText01 { get; set; }

        [DataMember]
        public string CommercialRegisterPage { get; set; }

        /// <summary>
        /// The empty constructor does not create this list or the Addresses list, so both stay null
        /// until assigned; readers must handle null as well as empty.
        /// </summary>
        [DataMember]
        public List<AccountTypeToAccountDTO> AccountTypes { get; set; }

        [DataMember]
        public List<AccountAddressDTO> Addresses { get; set; }

        [DataMember]
        public string InvoiceMailBCCReceiver { get; set; }

        [DataMember]
        public string AdvertisingNotAllowedInfo { get; set; }

        [DataMember]
        public int? ExternalCustomerI3D { get; set; }

        [DataMember]
        public int? ExternalAccountI3D { get; set; }

        /// <summary>
        /// The data-contract serializer does not run constructors when deserializing, so setup code
        /// placed here would apply only to instances built with new.
        /// </summary>
        public AccountDTO()
        {
        }
    }
}
