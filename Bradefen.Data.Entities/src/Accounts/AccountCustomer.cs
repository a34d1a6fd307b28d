using System;
using Bradefen.Data.Entities.Accounts;
using Bradefen.Data.Entities.Administration.Employees;
using Bradefen.Data.Entities.Administration.MasterData;
using Bradefen.Interfaces.Accounts;

namespace Bradefen.Data.Entities.Accounts
{
    /// <summary>
    /// Object for storing the account as a customer
    /// </summary>
    public class AccountCustomer : BaseEntity
    {
        /// <summary>
        /// Not used
        /// </summary>
        public virtual DateTime? BookKeepingExportDate { get; set; }

        /// <summary>
        /// Customer number
        /// </summary>
        public virtual int Number { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for offers
        /// </summary>
        public virtual int? ReceiptConditionOfferI3D { get; set; }

        /// <summary>
        /// Preassigned rebooking condition for builds
        /// </summary>
        public virtual int? ReceiptConditionOrderI3D { get; set; }

        /// <summary>
        /// Preassigned rebooking condition for delivery notes
        /// </summary>
        public virtual int? ReceiptConditionDeliveryListI3D { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for a collection list
        /// </summary>
        public virtual int? ReceiptConditionPickupListI3D { get; set; }

        /// <summary>
        /// The Customer Delivery Kind
        /// 0 = Authorization
        /// 1 = Standard
        /// 2 = Mail
        /// 3 = Fax
        /// 4 = Via Customer Portal
        /// 5 = Via Webservice
        /// 6 = E-invoice
        /// </summary>
        public virtual int? InvoiceDeliveryKind { get; set; }

        /// <summary>
        /// Alternative recipient of the invoice email
        /// </summary>
        public virtual int? AlternativeInvoiceMailRecipientI3D { get; set; }

        /// <summary>
        /// Sales controller
        /// </summary>
        public virtual int? SalesControllingI3D { get; set; }

        /// <summary>
        /// Root directory for the customer
        /// </summary>
        public virtual int? RootDirI3D { get; set; }

        /// <summary>
        /// Alternative delivery address/account contact
        /// </summary>
        public virtual int? AlternativeDeliveryAddressContactI3D { get; set; }

        /// <summary>
        /// Classification
        /// </summary>
        public virtual int? ClassificationI3D { get; set; }

        /// <summary>
        /// Not used
        /// </summary>
        public virtual int? BookKeepingExportEmployeeI3D { get; set; }

        /// <summary>
        /// Special agreement
        /// </summary>
        public virtual int? SpecialAgreementI3D { get; set; }

        /// <summary>
        /// warehouse
        /// </summary>
        public virtual int? WarehouseI3D { get; set; }

        /// <summary>
        /// Price list from distributor
        /// </summary>
        public virtual int? PriceListFromDistributorI3D { get; set; }

        /// <summary>
        /// Triggers a dunn stop if a dunn level has been exceeded
        /// </summary>
        public virtual int? LockOrderAfterDunningLevel { get; set; }

        /// <summary>
        /// Alternative invoice account
        /// </summary>
        public virtual int? AlternativeInvoiceAccountI3D { get; set; }

        /// <summary>
        /// Alternative invoice address / Alternative invoice account
        /// </summary>
        public virtual int? AlternativeInvoiceAddressI3D { get; set; }

        /// <summary>
        /// Alternative invoice address account contact / Alternative invoice account
        /// </summary>
        public virtual int? AlternativeInvoiceAddressContactI3D { get; set; }

        /// <summary>
        /// Alternative delivery invoice account
        /// </summary>
        public virtual int? AlternativeDeliveryAccountI3D { get; set; }

        /// <summary>
        /// Alternative delivery address / Alternative delivery account
        /// </summary>
        public virtual int? AlternativeDeliveryAddressI3D { get; set; }

        /// <summary>
        /// Price List
        /// </summary>
        public virtual int? PriceList { get; set; }

        /// <summary>
        /// Recipient of the dunn letter from a person or service contact
        /// </summary>
        public virtual int? DunningLetterRecipientPersonI3D { get; set; }

        /// <summary>
        /// Alternative dunn letter using the alternative invoice address instead of the account address
        /// </summary>
        public virtual bool DunningLetterUseAlternativeInvoiceAddress { get; set; }

        /// <summary>
        /// Dunning level 1 in days
        /// </summary>
        public virtual int? DunningLetterAfterDays1 { get; set; }

        /// <summary>
        /// Dunning level 2 in days
        /// </summary>
        public virtual int? DunningLetterAfterDays2 { get; set; }

        /// <summary>
        /// Dunning level 3 in days
        /// </summary>
        public virtual int? DunningLetterAfterDays3 { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for invoices
        /// </summary>
        public virtual int? ReceiptConditionInvoiceI3D { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for credit memos
        /// </summary>
        public virtual int? ReceiptConditionCreditVoucherI3D { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for builds
        /// </summary>
        public virtual int? ReceiptConditionDeliveryI3D { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for builds
        /// </summary>
        public virtual int? ReceiptConditionDeliveryOfferI3D { get; set; }

        /// <summary>
        /// Pre-assigned rebooking condition for delivery notes
        /// </summary>
        public virtual int? ReceiptConditionDeliveryOrderI3D { get; set; }

        /// <summary>
        /// Rule for calculation the account limit
        /// </summary>
        public virtual int? LimitCalculationKind { get; set; }

        /// <summary>
        /// If the customer is active
        /// </summary>
        public virtual bool IsAccountKind1 { get; set; }

        /// <summary>
        /// Not in use
        /// </summary>
        public virtual bool IsAccountKind2 { get; set; }

        /// <summary>
        /// Not in use
        /// </summary>
        public virtual bool IsAccountKind3 { get; set; }

        /// <summary>
        /// Not in use
        /// </summary>
        public virtual bool IsAccountKind4 { get; set; }

        /// <summary>
        /// Not in use
        /// </summary>
        public virtual bool IsAccountKind5 { get; set; }

        /// <summary>
        /// If a purchase order number is required as a reference to the customer
        /// </summary>
        public virtual bool IsPurchaseOrderNumberRequired { get; set; }

        /// <summary>
        /// Production configuration must be printed on the delivery note and invoice
        /// </summary>
        public virtual bool PrintProductionConfiguration { get; set; }

        /// <summary>
        /// Shipping costs are deactivated
        /// </summary>
        public virtual bool ShippingCostsDeaktivated { get; set; }

        /// <summary>
        /// Whether ticket approvals are required when working on the customer's tickets
        /// </summary>
        public virtual bool? HasTicketApproval { get; set; }

        /// <summary>
        /// VAT should be excluded
        /// </summary>
        public virtual bool IsExclusiveOfVAT { get; set; }

        /// <summary>
        /// do not use
        /// </summary>
        public virtual bool IsBookKeepingExportDone { get; set; }

        /// <summary>
        /// Booking Export Deactivated
        /// </summary>
        public virtual bool IsBookKeepingExportDeaktivated { get; set; }

        /// <summary>
        /// Order numbers are mandatory
        /// </summary>
        public virtual bool IsProjectNumberRequired { get; set; }

        /// <summary>
        /// Discount text visibility deactivated
        /// </summary>
        public virtual bool IsDiscountTextVisibilityDeaktivated { get; set; }

        /// <summary>
        /// Production configuration is mandatory
        /// </summary>
        public virtual bool IsProductionConfigurationMandatory { get; set; }

        /// <summary>
        /// Discount
        /// </summary>
        public virtual decimal Discount { get; set; }

        /// <summary>
        /// Account limit
        /// </summary>
        public virtual decimal Limit { get; set; }

        /// <summary>
        /// Extra when selling at retail price
        /// </summary>
        public virtual decimal ExtraChargeRetailPrice { get; set; }

        /// <summary>
        /// Booking identification number
        /// Accounting identification number enriched by the soul, which is then required to export for the customer.
        /// This means that the exported accounting file only contains entries for this account
        /// </summary>
        public virtual string BookKeepingNumber { get; set; }

        /// <summary>
        /// Delivery text
        /// </summary>
        public virtual string DeliveryText { get; set; }

        /// <summary>
        /// Dunning letter type
        /// 1 = Standard
        /// 2 = Cold customer
        /// </summary>
        public virtual string DunningLetterKind { get; set; }

        /// <summary>
        /// Alternative invoice receiver
        /// </summary>
        public virtual string AlternativeInvoiceReceiver { get; set; }

        /// <summary>
        /// Alternate delivery receiver
        /// </summary>
        public virtual string AlternativeDeliveryReceiver { get; set; }

        /// <summary>
        /// Comment for quotes (printed at the bottom of the pages)
        /// </summary>
        public virtual string CommentOffer { get; set; }

        /// <summary>
        /// Booking collective account
        /// </summary>
        public virtual string BookKeepingCollectionAccount { get; set; }

        /// <summary>
        /// Product recipient number
        /// </summary>
        public virtual string ProductRecipientNumber { get; set; }

        /// <summary>
        /// Mail notification all
        /// </summary>
        public virtual string MailNotificationAtHelpdeskCC { get; set; }

        /// <summary>
        /// Mail notification closing
        /// </summary>
        public virtual string MailNotificationAtHelpdeskBCC { get; set; }

        /// <summary>
        /// Comment for builds (printed at the bottom of the page)
        /// </summary>
        public virtual string CommentOrder { get; set; }

        /// <summary>
        /// Comment for delivery notes (printed at the bottom of the page)
        /// </summary>
        public virtual string CommentDeliveryList { get; set; }

        /// <summary>
        /// Comment for pickup notes (printed at the bottom of the page)
        /// </summary>
        public virtual string CommentPickupList { get; set; }

        /// <summary>
        /// Comment for invoices (printed at the bottom of the page)
        /// </summary>
        public virtual string CommentInvoice { get; set; }

        /// <summary>
        /// Comment for credit memos (printed at the bottom of the page)
        /// </summary>
        public virtual string CommentCreditVoucher { get; set; }

        /// <summary>
        /// Comment for tickets
        /// </summary>
        public virtual string CommentHelpdesk { get; set; }

        /// <summary>
        /// Delivery option
        /// 0 = Delivery
        /// 1 = Pickup
        /// 2 = In advance
        /// </summary>
        public virtual DeliveryOption? DeliveryOption { get; set; }

        /// <summary>
        /// Server quantity
        /// </summary>
        public virtual int? CountServer { get; set; }

        /// <summary>
        /// PC count
        /// </summary>
        public virtual int? CountPc { get; set; }

        /// <summary>
        /// Server manufacturer
        /// </summary>
        public virtual string ServerManufacturor { get; set; }

        /// <summary>
        /// PC manufacturer
        /// </summary>
        public virtual string PcManufacturor { get; set; }

        /// <summary>
        /// Printer manufacturer
        /// </summary>
        public virtual string PrinterManufacturor { get; set; }

        /// <summary>
        /// Organization purchased from
        /// </summary>
        public virtual string BoughtByThusFar { get; set; }

        /// <summary>
        /// Focus account
        /// </summary>
        public virtual bool? Vip { get; set; }

        /// <summary>
        /// Company profile
        /// </summary>
        public virtual string CrmText1 { get; set; }

        /// <summary>
        /// Staff profile
        /// </summary>
        public virtual string CrmText2 { get; set; }

        /// <summary>
        /// IT profile
        /// </summary>
        public virtual string CrmText3 { get; set; }

        /// <summary>
        /// Expectations gap
        /// </summary>
        public virtual string CrmText4 { get; set; }

        /// <summary>
        /// Improvement potential
        /// </summary>
        public virtual string CrmText5 { get; set; }

        /// <summary>
        /// CrmText6
        /// </summary>
        public virtual string CrmText6 { get; set; }

        /// <summary>
        /// Additional Information
        /// </summary>
        public virtual string AdditionalInformation { get; set; }

        /// <summary>
        /// Fully recorded
        /// </summary>
        public virtual bool? AcquisionComplete { get; set; }

        /// <summary>
        /// Particularly important documentation
        /// </summary>
        public virtual bool? AcquisionImportant { get; set; }

        /// <summary>
        /// Apointment
        /// </summary>
        public virtual DateTime? AcquisionFreeDate1 { get; set; }

        /// <summary>
        /// Follow up
        /// </summary>
        public virtual DateTime? AcquisionFreeDate2 { get; set; }

        /// <summary>
        /// Fully covered
        /// </summary>
        public virtual bool? CoreDataComplete { get; set; }

        /// <summary>
        /// MSP of the account
        /// </summary>
        public virtual string ZenvirixMsp { get; set; }

        /// <summary>
        /// Do not notify the customer of closure
        /// </summary>
        public virtual bool? HelpdeskClosingDontNotifyCustomer { get; set; }

        /// <summary>
        /// Create an e-invoice for the invoices in ZUGFeRD format
        /// </summary>
        public virtual bool? ExportZUGFeRDDocument { get; set; }

        /// <summary>
        /// Leitweg ID
        /// </summary>
        public virtual string LeitwegID { get; set; }

        /// <summary>
        /// Own supplier number at the customer's
        /// </summary>
        public virtual string OwnSupplierNumber { get; set; }

        /// <summary>
        /// Commission schema for this account
        /// </summary>
        public virtual int? ProvisionSchemaI3D { get; set; }

        /// <summary>
        /// The customer can see the support tickets in the shop (until the ticket visibility date has been reached)
        /// </summary>
        public virtual bool CanSeeTicketsSBO { get; set; }

        /// <summary>
        /// At and after which date the customer can see the support tickets in the shop
        /// </summary>
        public virtual DateTime? TicketsVisibleFromDateSBO { get; set; }

        /// <summary>
        /// Whether the customer approves tickets in the shop
        /// </summary>
        public virtual bool CustomerApprovalEnabledSBO { get; set; }

        /// <summary>
        /// dunning stop
        /// </summary>
        public virtual bool DunningStop { get; set; }

        /// <summary>
        /// Beginning of the period for the dunn stop
        /// </summary>
        public virtual DateTime? DunningStopBegin { get; set; }

        /// <summary>
        /// End of the period for the dunn stop
        /// </summary>
        public virtual DateTime? DunningStopEnd { get; set; }

        /// <summary>
        /// reminder information
        /// </summary>
        public virtual string DunningInfo { get; set; }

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
