/*
 * Carries system-wide customer settings in one contract: labels for the five customer kinds and
 * six adviser slots, flags that mark fields as required, mandatory or enabled, labels for variable
 * text and date fields, bookkeeping options, and notification addresses. It has no per-customer
 * key and does not derive from BaseDTO. Its numbered labels and flags share their numbering with
 * the adviser and kind properties of CustomerPreviewDTO.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Customers
{
    [DataContract]
    public class GlobalCustomerSettingsDTO
    {
        [DataMember]
        public string CustomerKind1Label { get; set; }

        [DataMember]
        public string CustomerKind2Label { get; set; }

        [DataMember]
        public string CustomerKind3Label { get; set; }

        [DataMember]
        public string CustomerKind4Label { get; set; }

        [DataMember]
        public string CustomerKind5Label { get; set; }

        /// <summary>
        /// Only kind 5 and advisers 5 and 6 have an active flag. The lower-numbered slots have
        /// labels but no active switch in this contract.
        /// </summary>
        [DataMember]
        public bool IsCustomerKind5Active { get; set; }

        /// <summary>
        /// DefaultCustomerKind is a plain int, and this class applies no range check to it.
        /// </summary>
        [DataMember]
        public int DefaultCustomerKind { get; set; }

        [DataMember]
        public string Adviser1Label { get; set; }

        [DataMember]
        public string Adviser2Label { get; set; }

        [DataMember]
        public string Adviser3Label { get; set; }

        [DataMember]
        public string Adviser4Label { get; set; }

        [DataMember]
        public string Adviser5Label { get; set; }

        [DataMember]
        public string Adviser6Label { get; set; }

        [DataMember]
        public bool IsAdviser5Active { get; set; }

        [DataMember]
        public bool IsAdviser6Active { get; set; }

        /// <summary>
        /// Short labels exist only for advisers 1 and 2.
        /// </summary>
        [DataMember]
        public string Adviser1ShortLabel { get; set; }

        [DataMember]
        public string Adviser2ShortLabel { get; set; }

        /// <summary>
        /// Required flags cover advisers 1 to 4 only and use the spelling Advisor, unlike the
        /// Adviser label properties.
        /// </summary>
        [DataMember]
        public bool IsAdvisor1Required { get; set; }

        [DataMember]
        public bool IsAdvisor2Required { get; set; }

        [DataMember]
        public bool IsAdvisor3Required { get; set; }

        [DataMember]
        public bool IsAdvisor4Required { get; set; }

        [DataMember]
        public bool IsOriginRequired { get; set; }

        [DataMember]
        public bool IsSalesAreaRequired { get; set; }

        [DataMember]
        public bool IsClassificationRequired { get; set; }

        [DataMember]
        public bool IsOrderNumberRequired { get; set; }

        [DataMember]
        public bool IsContactSalutationRequired { get; set; }

        [DataMember]
        public bool IsContactLastNameRequired { get; set; }

        [DataMember]
        public bool IsContactFirstNameRequired { get; set; }

        [DataMember]
        public bool IsAccountingNumberRequired { get; set; }

        [DataMember]
        public bool IsPaymentConditionRequired { get; set; }

        [DataMember]
        public bool IsContactEmailRequired { get; set; }

        [DataMember]
        public bool IsEmailRequired { get; set; }

        [DataMember]
        public bool IsSummaryAccountRequired { get; set; }

        [DataMember]
        public bool IsBranchRequired { get; set; }

        /// <summary>
        /// Each variable text and date field comes as a label plus an enabled flag. Only the
        /// customer text field also has a required flag, IsVariableTextCustomerRequired.
        /// </summary>
        [DataMember]
        public string VariableText1ContactPersonLabel { get; set; }

        [DataMember]
        public string VariableText2ContactPersonLabel { get; set; }

        [DataMember]
        public bool VariableText1ContactPersonEnabled { get; set; }

        [DataMember]
        public bool VariableText2ContactPersonEnabled { get; set; }

        [DataMember]
        public bool IsVariableTextCustomerRequired { get; set; }

        [DataMember]
        public bool VariableTextCustomerEnabled { get; set; }

        [DataMember]
        public string VariableTextCustomerLabel { get; set; }

        [DataMember]
        public bool VariableDate1Enabled { get; set; }

        [DataMember]
        public string VariableDate1Label { get; set; }

        [DataMember]
        public bool VariableDate2Enabled { get; set; }

        [DataMember]
        public string VariableDate2Label { get; set; }

        /// <summary>
        /// The Vertriebssteuerung group has a visibility flag and a label, and its required setting
        /// is a nullable double, not a bool, so readers get a number or null.
        /// </summary>
        [DataMember]
        public bool IsVertriebssteuerungVisible { get; set; }

        [DataMember]
        public string VertriebssteuerungLabel { get; set; }

        [DataMember]
        public double? IsVertriebssteuerungRequired { get; set; }

        /// <summary>
        /// These Mandatory flags are separate properties from the earlier Required contact flags,
        /// and nothing in this class reconciles the two sets.
        /// </summary>
        [DataMember]
        public bool IsContactNameMandatory { get; set; }

        [DataMember]
        public bool IsContactDepartmentMandatory { get; set; }

        [DataMember]
        public bool IsContactTitelContactPersonMandatory { get; set; }

        [DataMember]
        public bool IsContactLastNameContactPersonMandatory { get; set; }

        [DataMember]
        public bool IsContactFirstNameContactPersonMandatory { get; set; }

        [DataMember]
        public bool AccountsBookKeepingNumberEqualsCustomerNumber { get; set; }

        [DataMember]
        public bool ESRActive { get; set; }

        /// <summary>
        /// ArrivalArticleMaterialGroup and ServiceArticleMaterialgroup differ in casing. Contract
        /// member names default to the exact property names, and XML matching is case-sensitive, so
        /// clients must use each casing as written.
        /// </summary>
        [DataMember]
        public int ArrivalArticleMaterialGroup { get; set; }

        [DataMember]
        public int ServiceArticleMaterialgroup { get; set; }

        [DataMember]
        public string SalesAreaLabel { get; set; }

        [DataMember]
        public string OriginLabel { get; set; }

        /// <summary>
        /// NotificateForNewCustomer and MailAddressForNewCustomerNotification are independent
        /// properties. Nothing here checks that an address is present when the flag is true.
        /// </summary>
        [DataMember]
        public bool NotificateForNewCustomer { get; set; }

        [DataMember]
        public string MailAddressForNewCustomerNotification { get; set; }

        [DataMember]
        public string NotificationMail { get; set; }

        /// <summary>
        /// ErrorProtocolNotificationMail is a List&lt;string&gt;. When it is not set it serializes
        /// as nil, which a client must tell apart from an empty list.
        /// </summary>
        [DataMember]
        public List<string> ErrorProtocolNotificationMail { get; set; }

        /// <summary>
        /// The closing bookkeeping settings are a branch flag and two collective account strings,
        /// with no validation of the account strings here.
        /// </summary>
        [DataMember]
        public bool UseOwnBookKeepingNumbersForBranches { get; set; }

        [DataMember]
        public string BookKeepingAbacusCollectiveAccount { get; set; }

        [DataMember]
        public string BookKeepingAbacusCollectiveAccountForSupplierReceipts { get; set; }
    }
}
