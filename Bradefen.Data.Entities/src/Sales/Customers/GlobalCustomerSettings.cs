/*
 * Collects company-wide options for entering customers in one flat object: labels for customer
 * kinds, advisers and variable fields, required and enabled flags, a default customer kind and
 * price list, bookkeeping account options and notification addresses. The class only holds these
 * values and checks none of them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Bradefen.Data.Entities;
using Newtonsoft.Json;

namespace Bradefen.Data.Entities.Sales.Customers
{
    public class GlobalCustomerSettings
    {
        public string CustomerKind1Label { get; set; }

        public string CustomerKind2Label { get; set; }

        public string CustomerKind3Label { get; set; }

        public string CustomerKind4Label { get; set; }

        public string CustomerKind5Label { get; set; }

        /// <summary>
        /// Only the fifth customer kind has an activity flag; kinds one to four have labels but no
        /// switch.
        /// </summary>
        public bool IsCustomerKind5Active { get; set; }

        public int DefaultCustomerKind { get; set; }

        public string Adviser1Label { get; set; }

        public string Adviser2Label { get; set; }

        public string Adviser3Label { get; set; }

        public string Adviser4Label { get; set; }

        public string Adviser5Label { get; set; }

        public string Adviser6Label { get; set; }

        /// <summary>
        /// Advisers five and six are the only ones with activity flags, and only advisers one and
        /// two have short labels.
        /// </summary>
        public bool IsAdviser5Active { get; set; }

        public bool IsAdviser6Active { get; set; }

        public string Adviser1ShortLabel { get; set; }

        public string Adviser2ShortLabel { get; set; }

        /// <summary>
        /// Required flags exist for advisers one to four only; advisers five and six have none.
        /// </summary>
        public bool IsAdvisor1Required { get; set; }

        public bool IsAdvisor2Required { get; set; }

        public bool IsAdvisor3Required { get; set; }

        public bool IsAdvisor4Required { get; set; }

        public bool IsOriginRequired { get; set; }

        public bool IsSalesAreaRequired { get; set; }

        public bool IsClassificationRequired { get; set; }

        public bool IsOrderNumberRequired { get; set; }

        public bool IsContactSalutationRequired { get; set; }

        public bool IsContactLastNameRequired { get; set; }

        public bool IsContactFirstNameRequired { get; set; }

        public bool IsAccountingNumberRequired { get; set; }

        public bool IsPaymentConditionRequired { get; set; }

        public bool IsContactEmailRequired { get; set; }

        public bool IsEmailRequired { get; set; }

        public bool IsSummaryAccountRequired { get; set; }

        public bool IsBranchRequired { get; set; }

        public string VariableText1ContactPersonLabel { get; set; }

        public string VariableText2ContactPersonLabel { get; set; }

        public bool VariableText1ContactPersonEnabled { get; set; }

        public bool VariableText2ContactPersonEnabled { get; set; }

        public bool IsVariableTextCustomerRequired { get; set; }

        public bool VariableTextCustomerEnabled { get; set; }

        public string VariableTextCustomerLabel { get; set; }

        public bool VariableDate1Enabled { get; set; }

        public string VariableDate1Label { get; set; }

        public bool VariableDate2Enabled { get; set; }

        public string VariableDate2Label { get; set; }

        public bool IsVertriebssteuerungVisible { get; set; }

        public string VertriebssteuerungLabel { get; set; }

        /// <summary>
        /// This member is a nullable double rather than a bool, so callers read it through HasValue
        /// and Value instead of testing it directly as a condition.
        /// </summary>
        public double? IsVertriebssteuerungRequired { get; set; }

        /// <summary>
        /// Works together with DefaultPriceList, an int that stays zero until it is set.
        /// </summary>
        public bool UseDefaultPriceList { get; set; }

        public int DefaultPriceList { get; set; }

        public bool DefaultValueForNewContactPersonMailingToEmail1Flag { get; set; }

        public bool DefaultValueForNewContactPersonMailingToEmail2Flag { get; set; }

        public bool IsContactNameMandatory { get; set; }

        public bool IsContactDepartmentMandatory { get; set; }

        public bool IsContactTitelContactPersonMandatory { get; set; }

        public bool IsContactLastNameContactPersonMandatory { get; set; }

        public bool IsContactFirstNameContactPersonMandatory { get; set; }

        public bool AccountsBookKeepingNumberEqualsCustomerNumber { get; set; }

        public bool ESRActive { get; set; }

        public int ArrivalArticleMaterialGroup { get; set; }

        public int ServiceArticleMaterialgroup { get; set; }

        public string SalesAreaLabel { get; set; }

        public string OriginLabel { get; set; }

        /// <summary>
        /// This flag and the address string below are separate members, so either one can be set
        /// without the other.
        /// </summary>
        public bool NotificateForNewCustomer { get; set; }

        public string MailAddressForNewCustomerNotification { get; set; }

        public string NotificationMail { get; set; }

        /// <summary>
        /// Unlike the single NotificationMail string, this is a list. No constructor creates it, so
        /// it stays null until assigned.
        /// </summary>
        public List<string> ErrorProtocolNotificationMail { get; set; }

        public bool UseOwnBookKeepingNumbersForBranches { get; set; }

        public string BookKeepingAbacusCollectiveAccount { get; set; }

        public string BookKeepingAbacusCollectiveAccountForSupplierReceipts { get; set; }
    }
}
