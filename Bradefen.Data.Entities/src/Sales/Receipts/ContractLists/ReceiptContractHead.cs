/*
 * Carries one contract header as flat values: references together with display texts such as
 * Customer, SalesRepresentative and Branch, billing and counter settings, invoicing period,
 * currency, and the positions in Items. Compared with ReceiptContract, many references, dates and
 * kinds here are non-nullable, and several kinds have different types. The only logic lies in
 * TerminationDeadLine1 and TerminationDeadLine2, read-only texts built from the kind and duration
 * properties declared after them.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Data.Entities.Sales.Receipts.ContractLists
{
    public class ReceiptContractHead : BaseEntity, IContractHead
    {
        public virtual int Number { get; set; }
        public virtual string Name { get; set; }
        public virtual int State { get; set; }
        public virtual int CustomerI3D { get; set; }
        public virtual int MandatI3D { get; set; }
        public virtual string Customer { get; set; }
        /// <summary>
        /// Date and ContractBegin are non-nullable DateTime values, so an unset one reads as
        /// DateTime.MinValue.
        /// </summary>
        public virtual DateTime Date { get; set; }
        public virtual string SalesRepresentative { get; set; }
        public virtual string OfficeStaff { get; set; }
        public virtual int ContractKindI3D { get; set; }
        public virtual string ContractKindName { get; set; }
        public virtual int BillingIntervalDuration { get; set; }
        public virtual BillingIntervalKinds? BillingIntervalKind { get; set; }
        public virtual int CounterIntervalDuration { get; set; }
        /// <summary>
        /// CounterIntervalKind and CounterBillingKind are enum-typed here, whereas ReceiptContract
        /// stores them as int? and int.
        /// </summary>
        public virtual BillingIntervalKinds CounterIntervalKind { get; set; }
        public virtual BillingKinds CounterBillingKind { get; set; }
        public virtual int? CollectInvoice { get; set; }
        public virtual DateTime ContractBegin { get; set; }
        public virtual DateTime? FirstPaidDate { get; set; }
        public virtual DateTime? LastPaidDate { get; set; }
        public virtual DateTime? ContractEnd { get; set; }
        public virtual DateTime? ContractTermination { get; set; }
        public virtual bool AutomatedBilling { get; set; }
        public virtual bool AutomatedProlongation { get; set; }
        public virtual BillingKinds BillingKind { get; set; }
        public virtual AssetSendType SendKind { get; set; }
        public virtual AssetSendType SendKindCustomer { get; set; }
        public virtual bool IsNormalize { get; set; }
        public virtual bool IsFullNormalizeAmount { get; set; }
        public virtual string InvoiceAddress { get; set; }
        public virtual int? InvoiceAddressCustomerI3D { get; set; }
        public virtual int? InvoiceAddressAddressI3D { get; set; }
        public virtual int? InvoiceAddressContactPersonI3D { get; set; }
        public virtual string InvoiceAddressInformation { get; set; }
        public virtual string LicenseeAddress { get; set; }
        public virtual string Receiver { get; set; }
        public virtual int? LicenseeAddressCustomerI3D { get; set; }
        public virtual int? LicenseeAddressAddressI3D { get; set; }
        public virtual int? LicenseeAddressContactPersonI3D { get; set; }
        public virtual string LicenseeAddressInformation { get; set; }
        public virtual bool ForeignContract { get; set; }
        /// <summary>
        /// These condition references are non-nullable, so an unset condition reads as 0, unlike
        /// the int? DeliveryConditionI3D of ReceiptContract.
        /// </summary>
        public virtual int ReceiptConditionI3D { get; set; }
        public virtual string ReceiptConditionText { get; set; }
        public virtual int DeliveryConditionI3D { get; set; }
        public virtual string DeliveryConditionText { get; set; }
        /// <summary>
        /// InvoiceFrom and InvoiceTo are non-nullable; InvoiceIntervalCount is a double, unlike the
        /// decimal CounterIntervalCount below.
        /// </summary>
        public virtual DateTime InvoiceTo { get; set; }
        public virtual DateTime InvoiceFrom { get; set; }
        public virtual double InvoiceIntervalCount { get; set; }
        public virtual int CurrencyI3D { get; set; }
        public virtual decimal CurrencyFactor { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual string ReferenceNumber { get; set; }
        public virtual string MailRecipient { get; set; }
        public virtual int AlternativeMailRecipientI3D { get; set; }
        public virtual string AlternativeMailCCRecipients { get; set; }
        public virtual string AlternativeMailRecipient { get; set; }
        public virtual ContractExtraKind ExtraKind { get; set; }
        /// <summary>
        /// Positions are ReceiptContractPos rather than the IReceiptContractItem list of
        /// ReceiptContract, and the list stays null until assigned because no constructor creates
        /// it.
        /// </summary>
        public virtual IList<ReceiptContractPos> Items { get; set; }
        public virtual bool IsCounterActive { get; set; }
        public virtual decimal CounterIntervalCount { get; set; }
        public virtual ContractCalculationKind CalculationKind { get; set; }
        public virtual ContractNeedCalcKind CalcNeedKind { get; set; }
        public virtual int AlternativeContractReportI3D { get; set; }
        public virtual int AlternativeCustomerReportI3D { get; set; }
        public virtual int AlternativeCustomerMailReportI3D { get; set; }
        public virtual int? BillingToDoOffset { get; set; }
        public virtual bool WithSpecialArticle { get; set; }
        public virtual bool WithEmptyPos { get; set; }
        public virtual bool WithBarcode { get; set; }
        public virtual bool WithPartibleArticle { get; set; }
        public virtual int LastInvoiceID { get; set; }
        public virtual decimal NetPrice { get; set; }
        /// <summary>
        /// Builds a display text from TerminationDeadlineKind1 and TerminationDeadlineDuration1,
        /// returning an empty string when the kind is negative, the duration is 0 or the kind is
        /// above 2. Kind 0 counts days, so duration 30 gives "30 Tage". Kind 1 counts months, so 3
        /// gives "3 Monat(e)". Kind 2 multiplies by 12 and reports months, so 2 gives "24
        /// Monat(e)". It has no setter and no backing field, so it is computed from the current
        /// values on each read.
        /// </summary>
        public string TerminationDeadLine1
        {
            get
            {
                if (TerminationDeadlineKind1 < 0 || TerminationDeadlineDuration1 == 0)
                {
                    return "";
                }

                switch (TerminationDeadlineKind1)
                {
                    case 0:
                        return TerminationDeadlineDuration1.ToString() + " Tage";
                    case 1:
                        return TerminationDeadlineDuration1.ToString() + " Monat(e)";
                    case 2:
                        return (TerminationDeadlineDuration1 * 12).ToString() + " Monat(e)";
                    default:
                        return "";
                }
            }
        }
        /// <summary>
        /// Same rules as TerminationDeadLine1, applied to TerminationDeadlineKind2 and
        /// TerminationDeadlineDuration2; a change to one getter has to be repeated in the other to
        /// keep both texts alike.
        /// </summary>
        public string TerminationDeadLine2
        {
            get
            {
                if (TerminationDeadlineKind2 < 0 || TerminationDeadlineDuration2 == 0)
                {
                    return "";
                }

                switch (TerminationDeadlineKind2)
                {
                    case 0:
                        return TerminationDeadlineDuration2.ToString() + " Tage";
                    case 1:
                        return TerminationDeadlineDuration2.ToString() + " Monat(e)";
                    case 2:
                        return (TerminationDeadlineDuration2 * 12).ToString() + " Monat(e)";
                    default:
                        return "";
                }
            }
        }
        public virtual int Prolongation { get; set; }
        /// <summary>
        /// Plain ints here, compared against 0, 1 and 2 by the getters above, while ReceiptContract
        /// holds these kinds as nullable ContractDurationKind and the durations as int?.
        /// </summary>
        public virtual int TerminationDeadlineKind1 { get; set; }
        public virtual int TerminationDeadlineKind2 { get; set; }
        public virtual int TerminationDeadlineDuration1 { get; set; }
        public virtual int TerminationDeadlineDuration2 { get; set; }
        public virtual string ProjectNumber { get; set; }
        public virtual int? BranchI3D { get; set; }
        public virtual string Branch { get; set; }
        public virtual string PurchaseOrderNumber { get; set; }
        public virtual int? ContingentBillingContractI3D { get; set; }
        public virtual int? CalculationPrio { get; set; }
    }
}
