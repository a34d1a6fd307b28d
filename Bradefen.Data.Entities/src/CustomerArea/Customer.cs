/*
 * Extends the optimized customer record with the full customer master data. This covers payment
 * conditions per document kind, the credit limit, a directory object for each document area, the
 * Akq-prefixed fields, bank data for a first and a second account, and report choices with
 * quantities per document kind and output channel. It also covers dunning intervals, the
 * accounting transfer state and alternate receivers. Two properties are computed from inherited
 * data: DefaultAddressI3D is read from the default entry in Addresses, and CustomerNumber mirrors
 * I3D. Both of their setters discard whatever is assigned.
 */
using System;
using System.Linq;
using Bradefen.Interfaces;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.Sales.CustomerAssets;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.CustomerArea
{
    using Administration.FileManagement;
    using Administration.MasterData;
    using EmployeeArea;

    [Serializable]
    [DataContract]
    public class Customer : CustomerOptimized
    {
        /// <summary>
        /// There is one optional payment condition id for each document kind: offer, order, service
        /// order, delivery list, pickup list, invoice and credit voucher. Null means no condition
        /// is set on the customer for that kind.
        /// </summary>
        public virtual int? PaymentConditionOfferI3D { get; set; }

        public virtual int? PaymentConditionOrderI3D { get; set; }

        public virtual int? PaymentConditionServiceOrderI3D { get; set; }

        public virtual int? PaymentConditionDeliveryListI3D { get; set; }

        public virtual int? PaymentConditionPickupListI3D { get; set; }

        public virtual int? PaymentConditionInvoiceI3D { get; set; }

        public virtual int? PaymentConditionCreditVoucherI3D { get; set; }

        public virtual int? DeliveryConditionI3D { get; set; }

        public virtual decimal CreditLimit { get; set; }

        /// <summary>
        /// This is a stored value. Nothing in this class derives it from CreditLimit or keeps the
        /// two in step.
        /// </summary>
        public virtual decimal CreditLimitAvailable { get; set; }

        public virtual int? CreditLimitCalculationKind { get; set; }

        public virtual bool PurchaseOrderNumberRequiered { get; set; }

        /// <summary>
        /// Each Directory property refers to the folder object for one area of customer documents,
        /// from the root down to pickup lists. They are object references, unlike the integer
        /// directory ids declared on CustomerCompact, which is not in this class's inheritance
        /// line.
        /// </summary>
        public virtual Directory RootDir { get; set; }

        public virtual Directory PurchaseOrderDir { get; set; }

        public virtual Directory ServiceDir { get; set; }

        public virtual Directory DeliveryListDir { get; set; }

        public virtual Directory HelpdeskDir { get; set; }

        public virtual Directory DeviceDir { get; set; }

        public virtual Directory OrderDir { get; set; }

        public virtual Directory InvoiceDir { get; set; }

        public virtual Directory ProjectDir { get; set; }

        public virtual Directory ActivityDir { get; set; }

        public virtual Directory ContractDir { get; set; }

        public virtual Directory OfferDir { get; set; }

        public virtual Directory MailDir { get; set; }

        public virtual Directory CreditVoucherDir { get; set; }

        public virtual Directory PickupListDir { get; set; }

        /// <summary>
        /// The Akq-prefixed fields hold the server and PC quantities, the manufacturers, buying
        /// source, printer manufacturer, an optional resubmission date, a completion flag and free
        /// information text.
        /// </summary>
        public virtual int AkqQuantityServer { get; set; }
        public virtual int AkqQuantityPC { get; set; }
        public virtual string AkqManufacturerServer { get; set; }
        public virtual string AkqManufacturerPC { get; set; }
        public virtual string AkqBuysFrom { get; set; }
        public virtual string AkqManufacturerPrinter { get; set; }
        public virtual DateTime? AkqResubmission { get; set; }
        public virtual bool AkqAkquiseComplete { get; set; }
        public virtual string AkqAdditionalInformation { get; set; }

        /// <summary>
        /// The value is computed on each read from DefaultAddress. It is the I3D of the first
        /// address flagged as customer default, or null when no address is flagged. The setter
        /// ignores its value, so assigning this property changes nothing. The result only moves
        /// when the DefaultCustomer flags in Addresses change.
        /// </summary>
        public virtual int? DefaultAddressI3D
        {
            get
            {
                if (DefaultAddress != null)
                {
                    return DefaultAddress.I3D;
                }

                return null;
            }
            set { }
        }

        /// <summary>
        /// Scans Addresses on every access and returns the first address whose DefaultCustomer is
        /// true, counting a null flag as false. With addresses A (null), B (true) and C (true) it
        /// returns B, or null if none is flagged. It throws if Addresses is null. It matches
        /// CustomerBase.GetDefaultAddress and has no setter.
        /// </summary>
        public virtual Address DefaultAddress
        {
            get => Addresses.Where(f => f.DefaultCustomer ?? false).FirstOrDefault();
        }

        public virtual int PriceList { get; set; }

        public virtual decimal Bonus { get; set; }
        public virtual bool AkqVIP { get; set; }
        public virtual int AdvertsingBan { get; set; }

        public virtual ContactPerson DunningContactPerson { get; set; }

        public virtual string DunningKind { get; set; }

        public virtual int? AlternativeCustomerI3D { get; set; }
        public virtual int? AlternativeAddressI3D { get; set; }
        public virtual string Comment { get; set; }
        public virtual string WebPassword { get; set; }
        public virtual DateTime? LastWebLogin { get; set; }
        public virtual int? ClassificationI3D { get; set; }

        public virtual string ExternalI3D { get; set; }
        public virtual int? ToDoAkquiseI3D { get; set; }

        public virtual bool VATNotActive { get; set; }

        /// <summary>
        /// The first account's bank name, code and number are declared in CustomerOptimized. Its
        /// country, city, street, IBAN and SWIFT follow here, and after them the whole second
        /// account, with every field carrying the 02 suffix.
        /// </summary>
        public virtual Country BankCountry { get; set; }
        public virtual string BankCity { get; set; }
        public virtual string BankStreet { get; set; }
        public virtual string BankIBAN { get; set; }
        public virtual string BankSWIFT { get; set; }
        public virtual string Bank02 { get; set; }
        public virtual string BankCode02 { get; set; }
        public virtual string BankAccountNumber02 { get; set; }
        public virtual Country BankCountry02 { get; set; }
        public virtual string BankCity02 { get; set; }
        public virtual string BankStreet02 { get; set; }
        public virtual string BankIBAN02 { get; set; }
        public virtual string BankSWIFT02 { get; set; }

        /// <summary>
        /// The report fields come in pairs per document kind. The ReportI3D field picks a report by
        /// id, and the matching ReportQuantity field holds a quantity for it. Both are nullable.
        /// </summary>
        public virtual int? OfferReportI3D { get; set; }

        public virtual int? OfferReportQuantity { get; set; }

        public virtual int? OrderReportI3D { get; set; }
        public virtual int? OrderReportQuantity { get; set; }
        public virtual int? ServiceReportI3D { get; set; }
        public virtual int? ServiceReportQuantity { get; set; }
        public virtual int? DeliveryListReportI3D { get; set; }
        public virtual int? DeliveryListReportQuantity { get; set; }

        public virtual int? PickupListReportI3D { get; set; }

        public virtual int? PickupListReportQuantity { get; set; }

        public virtual int? InvoiceReportI3D { get; set; }
        public virtual int? InvoiceReportQuantity { get; set; }
        public virtual int? CreditVoucherReportI3D { get; set; }

        public virtual int? CreditVoucherReportQuantity { get; set; }

        /// <summary>
        /// These are free texts, one per document kind: offer, order, delivery list, pickup list
        /// and invoice. InfoHelpdesk and InfoCreditVoucher appear further down.
        /// </summary>
        public virtual string InfoOffer { get; set; }
        public virtual string InfoOrder { get; set; }
        public virtual string InfoDeliveryList { get; set; }
        public virtual string InfoPickupList { get; set; }
        public virtual string InfoInvoice { get; set; }

        public virtual int? DeliveryListDuplicateReportI3D { get; set; }
        public virtual int? DeliveryListDuplicateReportQuantity { get; set; }
        public virtual int? InvoiceDuplicateReportI3D { get; set; }
        /// <summary>
        /// Unlike the nullable DeliveryListDuplicateReportQuantity, this field is a plain int. When
        /// unset it reads 0 rather than null.
        /// </summary>
        public virtual int InvoiceDuplicateReportQuantity { get; set; }
        /// <summary>
        /// The three dunning stages are plain day counts. Nothing in this class checks that the
        /// second or third count is larger than the one before it.
        /// </summary>
        public virtual int DunningAfterDays { get; set; }
        public virtual int SecoundDunningAfterDays { get; set; }
        public virtual int ThirdDunningAfterDays { get; set; }

        /// <summary>
        /// This is a three-state flag, where null is distinct from false. The employee and the date
        /// record who made the transfer and when.
        /// </summary>
        public virtual bool? TransferedToAccounting { get; set; }
        public virtual Employee TransferedToAccountringBy { get; set; }

        public virtual DateTime? TransferedToAccountingDate { get; set; }
        public virtual int? CustomerOriginI3D { get; set; }

        /// <summary>
        /// For each document kind there are three optional report ids, one per output channel: fax,
        /// mail and print. For the delivery list, the mail and print ids are named without "Report"
        /// (DeliveryListMailI3D, DeliveryListPrintI3D).
        /// </summary>
        public virtual int? OfferReportFaxI3D { get; set; }
        public virtual int? OfferReportMailI3D { get; set; }
        public virtual int? OfferReportPrintI3D { get; set; }
        public virtual int? OrderReportFaxI3D { get; set; }
        public virtual int? OrderReportMailI3D { get; set; }
        public virtual int? OrderReportPrintI3D { get; set; }
        public virtual int? ServiceReportFaxI3D { get; set; }
        public virtual int? ServiceReportMailI3D { get; set; }
        public virtual int? ServiceReportPrintI3D { get; set; }
        public virtual int? DeliveryListReportFaxI3D { get; set; }
        public virtual int? DeliveryListMailI3D { get; set; }
        public virtual int? DeliveryListPrintI3D { get; set; }
        public virtual int? PickupListReportFaxI3D { get; set; }
        public virtual int? PickupListReportMailI3D { get; set; }
        public virtual int? PickupListReportPrintI3D { get; set; }
        public virtual int? InvoiceReportFaxI3D { get; set; }
        public virtual int? InvoiceReportMailI3D { get; set; }
        public virtual int? InvoiceReportPrintI3D { get; set; }
        public virtual int? CreditVoucherReportFaxI3D { get; set; }
        public virtual int? CreditVoucherReportMailI3D { get; set; }
        public virtual int? CreditVoucherReportPrintI3D { get; set; }
        /// <summary>
        /// The Alternate fields hold optional ids and receiver texts for an alternate contact
        /// person and for an alternate delivery address, customer and contact person.
        /// </summary>
        public virtual int? SpecialAgreementI3D { get; set; }
        public virtual int? AlternateContactPersonI3D { get; set; }
        public virtual string AlternateReceiver { get; set; }
        public virtual int? AlternateDeliveryAddressI3D { get; set; }
        public virtual string AlternateDeliveryReceiver { get; set; }
        public virtual int? AlternateDeliveryCustomerI3D { get; set; }
        public virtual int? AlternateDeliveryContactPersonI3D { get; set; }

        public virtual int ProjNrNeeded { get; set; }
        public virtual int AkqQuantityFree { get; set; }

        public virtual int OrderLockAfterDunning { get; set; }
        public virtual string AkqFreeText1 { get; set; }
        public virtual string AkqFreeText2 { get; set; }
        public virtual string AkqFreeText3 { get; set; }
        public virtual string AkqFreeText4 { get; set; }

        public virtual string InfoHelpdesk { get; set; }

        /// <summary>
        /// Always equals the inherited I3D, and the setter discards its value. With I3D 1042 it
        /// returns 1042 whatever was assigned. CustomerNumberExt is a separate stored number.
        /// </summary>
        public virtual int CustomerNumber
        {
            get => I3D;
            set { }
        }

        public virtual int CustomerNumberExt { get; set; }

        public virtual int EvaluationOfSupplier { get; set; }
        public virtual int ISOCertified { get; set; }

        public virtual int CreatedThrough { get; set; }

        public virtual string InfoCreditVoucher { get; set; }

        public virtual bool DunningAtAlternateInvoiceAddress { get; set; }
        public virtual bool DontShowRabateText { get; set; }
        public virtual bool ProductionConfigurationRequiring { get; set; }

        public virtual bool PrintProductionConfiguration { get; set; }

        public virtual int? Stock { get; set; }

        public virtual bool InstructionActive { get; set; }

        public virtual int? ContactI3D { get; set; }

        public virtual int AkqResubmissionConfiguration { get; set; }
        public virtual int AkqResubmissionKind { get; set; }
        public virtual int AkqResubmissionLength { get; set; }

        public virtual int? DistributorI3D { get; set; }

        public virtual string FreeText01 { get; set; }

        public virtual string GoodsRecipient { get; set; }

        public virtual bool NoCargoArticle { get; set; }
        public virtual string Kontoinhaber { get; set; }
        public virtual string OrdnerLink { get; set; }
        public virtual int AkqWichtig { get; set; }
        public virtual string AkqFreitext5 { get; set; }
        public virtual string AkqFreitext6 { get; set; }

        public virtual DateTime? AkqFreiDatum1 { get; set; }
        public virtual DateTime? AkqFreiDatum2 { get; set; }

        public virtual string EMailNotificationHelpdesk { get; set; }
        public virtual string EMailNotificationHelpdeskBCC { get; set; }

        /// <summary>
        /// A nullable enum, so null means no invoice send type is chosen. CustomerCompact declares
        /// its own property with the same name and type, separate from this one.
        /// </summary>
        public virtual AssetSendType? InvoiceSendType { get; set; }

        public virtual ContactPerson AlternateInvoiceReceiver { get; set; }

        public virtual BillingInterval? BillingInterval { get; set; }

        /// <summary>
        /// The five customer-kind flags are nullable, so an unset kind reads null rather than
        /// false.
        /// </summary>
        public virtual bool? IsCustomerKind1 { get; set; }

        public virtual bool? IsCustomerKind2 { get; set; }

        public virtual bool? IsCustomerKind3 { get; set; }

        public virtual bool? IsCustomerKind4 { get; set; }

        public virtual bool? IsCustomerKind5 { get; set; }

        public virtual string ZenvirixMsp { get; set; }

        public virtual bool? HelpdeskClosingDontNotifyCustomer { get; set; }

        public virtual int? ExternalCustomerI3D { get; set; }

        public virtual int? ExternalAccountI3D { get; set; }
    }
}
