/*
 * Defines the customer data of an account: number, bookkeeping export, per-receipt comments and
 * receipt conditions, alternative invoice and delivery receivers, dunning, pricing, CRM and
 * acquisition fields, and SBO ticket visibility. It extends IBaseEntity, and IAccountTypeToAccount
 * exposes it as CustomerData. Most reference properties ending in I3D are nullable int, so "not
 * set" stays distinct from zero.
 */
using System;

namespace Bradefen.Interfaces.Accounts
{
    public interface IAccountCustomer : IBaseEntity
    {
        /// <summary>
        /// Number is a non-nullable int, so an unset customer number reads as 0 rather than null.
        /// </summary>
        int Number { get; set; }
        /// <summary>
        /// The export date and IsBookKeepingExportDone are separate properties; nothing in the
        /// interface keeps them in step.
        /// </summary>
        DateTime? BookKeepingExportDate { get; set; }
        string BookKeepingNumber { get; set; }
        string DeliveryText { get; set; }
        string DunningLetterKind { get; set; }
        string AlternativeInvoiceReceiver { get; set; }
        string AlternativeDeliveryReceiver { get; set; }
        string CommentOffer { get; set; }
        string BookKeepingCollectionAccount { get; set; }
        string ProductRecipientNumber { get; set; }
        string MailNotificationAtHelpdeskCC { get; set; }
        string MailNotificationAtHelpdeskBCC { get; set; }
        string CommentOrder { get; set; }
        string CommentDeliveryList { get; set; }
        string CommentPickupList { get; set; }
        string CommentInvoice { get; set; }
        string CommentCreditVoucher { get; set; }
        string CommentHelpdesk { get; set; }

        /// <summary>
        /// Receipt condition references are split by receipt kind; the invoice, credit voucher and
        /// delivery variants are declared further down.
        /// </summary>
        int? ReceiptConditionOfferI3D { get; set; }
        int? ReceiptConditionOrderI3D { get; set; }
        int? ReceiptConditionDeliveryListI3D { get; set; }
        int? ReceiptConditionPickupListI3D { get; set; }
        int? InvoiceDeliveryKind { get; set; }
        int? AlternativeInvoiceMailRecipientI3D { get; set; }
        int? SalesControllingI3D { get; set; }
        int? RootDirI3D { get; set; }
        int? AlternativeDeliveryAddressContactI3D { get; set; }
        int? ClassificationI3D { get; set; }
        int? BookKeepingExportEmployeeI3D { get; set; }
        int? SpecialAgreementI3D { get; set; }
        int? WarehouseI3D { get; set; }
        int? PriceListFromDistributorI3D { get; set; }
        int? LockOrderAfterDunningLevel { get; set; }
        int? AlternativeInvoiceAccountI3D { get; set; }
        int? AlternativeInvoiceAddressI3D { get; set; }
        int? AlternativeInvoiceAddressContactI3D { get; set; }
        int? AlternativeDeliveryAccountI3D { get; set; }
        int? AlternativeDeliveryAddressI3D { get; set; }
        int? PriceList { get; set; }
        int? DunningLetterRecipientPersonI3D { get; set; }
        bool DunningLetterUseAlternativeInvoiceAddress { get; set; }
        /// <summary>
        /// The three dunning day thresholds are independent nullables; the interface does not
        /// require them to rise from level 1 to 3.
        /// </summary>
        int? DunningLetterAfterDays1 { get; set; }
        int? DunningLetterAfterDays2 { get; set; }
        int? DunningLetterAfterDays3 { get; set; }
        int? CountServer { get; set; }
        int? CountPc { get; set; }
        string ServerManufacturor { get; set; }
        string PcManufacturor { get; set; }
        string PrinterManufacturor { get; set; }
        string BoughtByThusFar { get; set; }

        /// <summary>
        /// Discount, Limit and ExtraChargeRetailPrice are decimal, unlike the double prices of
        /// IAssetItemDisplayBase, so converting between them needs explicit casts.
        /// </summary>
        decimal Discount { get; set; }
        decimal Limit { get; set; }
        decimal ExtraChargeRetailPrice { get; set; }
        /// <summary>
        /// Nullable, so a missing delivery option is distinct from the enum's zero value.
        /// </summary>
        DeliveryOption? DeliveryOption { get; set; }

        /// <summary>
        /// The same five numbered account-kind flags are declared on IAccountSearchItem.
        /// </summary>
        bool IsAccountKind1 { get; set; }
        bool IsAccountKind2 { get; set; }
        bool IsAccountKind3 { get; set; }
        bool IsAccountKind4 { get; set; }
        bool IsAccountKind5 { get; set; }
        bool IsPurchaseOrderNumberRequired { get; set; }
        bool PrintProductionConfiguration { get; set; }
        bool ShippingCostsDeaktivated { get; set; }
        /// <summary>
        /// Vip and HasTicketApproval are nullable bools, so callers must handle a third, unset
        /// state besides true and false.
        /// </summary>
        bool? Vip { get; set; }
        bool? HasTicketApproval { get; set; }
        bool IsExclusiveOfVAT { get; set; }
        bool IsBookKeepingExportDone { get; set; }
        bool IsBookKeepingExportDeaktivated { get; set; }
        bool IsProjectNumberRequired { get; set; }
        bool IsDiscountTextVisibilityDeaktivated { get; set; }
        bool IsProductionConfigurationMandatory { get; set; }

        int? ReceiptConditionInvoiceI3D { get; set; }

        int? ReceiptConditionCreditVoucherI3D { get; set; }

        int? ReceiptConditionDeliveryI3D { get; set; }

        int? ReceiptConditionDeliveryOfferI3D { get; set; }

        int? ReceiptConditionDeliveryOrderI3D { get; set; }

        int? LimitCalculationKind { get; set; }

        /// <summary>
        /// Six free CRM text slots are fixed properties; adding a seventh means a new member here
        /// and in every implementer.
        /// </summary>
        string CrmText1 { get; set; }

        string CrmText2 { get; set; }

        string CrmText3 { get; set; }

        string CrmText4 { get; set; }

        string CrmText5 { get; set; }

        string CrmText6 { get; set; }

        string AdditionalInformation { get; set; }

        /// <summary>
        /// Acquision is spelled this way in every member name; serializers and bindings that use
        /// property names depend on that spelling.
        /// </summary>
        bool? AcquisionComplete { get; set; }

        bool? AcquisionImportant { get; set; }

        DateTime? AcquisionFreeDate1 { get; set; }

        DateTime? AcquisionFreeDate2 { get; set; }

        bool? CoreDataComplete { get; set; }

        string ZenvirixMsp { get; set; }

        bool? HelpdeskClosingDontNotifyCustomer { get; set; }

        bool? ExportZUGFeRDDocument { get; set; }

        string LeitwegID { get; set; }

        string OwnSupplierNumber { get; set; }

        #region Provisions

        int? ProvisionSchemaI3D { get; set; }

        #endregion  

        #region SBO

        /// <summary>
        /// Portal (SBO) settings: a visibility flag, an optional start date for visible tickets and
        /// a customer approval flag.
        /// </summary>
        bool CanSeeTicketsSBO { get; set; }

        DateTime? TicketsVisibleFromDateSBO { get; set; }

        bool CustomerApprovalEnabledSBO { get; set; }

        #endregion

        #region Dunning

        /// <summary>
        /// DunningStop is a plain flag beside an optional begin and end date; the interface neither
        /// ties the flag to the dates nor requires begin before end.
        /// </summary>
        bool DunningStop { get; set; }

        DateTime? DunningStopBegin { get; set; }

        DateTime? DunningStopEnd { get; set; }

        string DunningInfo { get; set; }


        #endregion

        /// <summary>
        /// Two optional external references close the interface.
        /// </summary>
        int? ExternalCustomerI3D { get; set; }

        int? ExternalAccountI3D { get; set; }


    }
}
