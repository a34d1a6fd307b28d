/*
 * Tells NHibernate, through FluentNHibernate's ClassMap, how an AccountCustomer entity is stored
 * as one row of the AccountCustomers table. The constructor is the whole mapping. It names the
 * table, declares I3D as the identifier, and then lists each persisted property with its column,
 * nullability and, for strings, a maximum length. NHibernate applies this mapping to every load,
 * save and query of AccountCustomer. Properties not listed here are neither read from nor written
 * to the database.
 */
using Bradefen.Data.Entities.Accounts;
using Bradefen.Interfaces.Accounts;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Accounts
{
    /// <summary>
    /// The generic argument binds this map to the AccountCustomer entity type alone.
    /// </summary>
    public class AccountCustomerMaps : ClassMap<AccountCustomer>
    {
        /// <summary>
        /// FluentNHibernate instantiates the class and records each call as the constructor runs,
        /// so all mapping calls must live here. The order of the Map calls has no effect on the
        /// resulting columns.
        /// </summary>
        public AccountCustomerMaps()
        {
            // Every column name below is given as a string that happens to equal its property
            // name. Renaming a C# property therefore keeps the old column only as long as its
            // Column string is left unchanged.
            Table("AccountCustomers");

            // I3D is the primary key, and within one session NHibernate keeps a single instance
            // per I3D value. No generator is named here, so how new keys are assigned comes from
            // FluentNHibernate's defaults or conventions.
            Id(m => m.I3D).Column("I3D");
            // Nullable() allows NULL in the column, so the property's type must be able to hold
            // null. Otherwise, loading a row with NULL here fails when NHibernate assigns the
            // value.
            Map(m => m.BookKeepingExportDate).Column("BookKeepingExportDate").Nullable();
            Map(m => m.Number).Column("Number");
            // These ...I3D columns are mapped with Map rather than References. NHibernate loads
            // them as plain values and never joins or loads the rows they refer to.
            Map(m => m.ReceiptConditionOfferI3D).Column("ReceiptConditionOfferI3D").Nullable();
            Map(m => m.ReceiptConditionOrderI3D).Column("ReceiptConditionOrderI3D").Nullable();
            Map(m => m.ReceiptConditionDeliveryListI3D).Column("ReceiptConditionDeliveryListI3D").Nullable();
            Map(m => m.ReceiptConditionPickupListI3D).Column("ReceiptConditionPickupListI3D").Nullable();
            Map(m => m.InvoiceDeliveryKind).Column("InvoiceDeliveryKind").Nullable();
            Map(m => m.AlternativeInvoiceMailRecipientI3D).Column("AlternativeInvoiceMailRecipientI3D").Nullable();
            Map(m => m.SalesControllingI3D).Column("SalesControllingI3D").Nullable();
            Map(m => m.RootDirI3D).Column("RootDirI3D").Nullable();
            Map(m => m.AlternativeDeliveryAddressContactI3D).Column("AlternativeDeliveryAddressContactI3D").Nullable();
            Map(m => m.ClassificationI3D).Column("ClassificationI3D").Nullable();
            Map(m => m.BookKeepingExportEmployeeI3D).Column("BookKeepingExportEmployeeI3D").Nullable();
            Map(m => m.SpecialAgreementI3D).Column("SpecialAgreementI3D").Nullable();
            Map(m => m.WarehouseI3D).Column("WarehouseI3D").Nullable();
            Map(m => m.PriceListFromDistributorI3D).Column("PriceListFromDistributorI3D").Nullable();
            Map(m => m.LockOrderAfterDunningLevel).Column("LockOrderAfterDunningLevel").Nullable();
            Map(m => m.AlternativeInvoiceAccountI3D).Column("AlternativeInvoiceAccountI3D").Nullable();
            Map(m => m.AlternativeInvoiceAddressI3D).Column("AlternativeInvoiceAddressI3D").Nullable();
            Map(m => m.AlternativeInvoiceAddressContactI3D).Column("AlternativeInvoiceAddressContactI3D").Nullable();
            Map(m => m.AlternativeDeliveryAccountI3D).Column("AlternativeDeliveryAccountI3D").Nullable();
            Map(m => m.AlternativeDeliveryAddressI3D).Column("AlternativeDeliveryAddressI3D").Nullable();
            Map(m => m.PriceList).Column("PriceList").Nullable();
            Map(m => m.DunningLetterRecipientPersonI3D).Column("DunningLetterRecipientPersonI3D").Nullable();
            // Not.Nullable() makes the column NOT NULL in a generated schema. NHibernate also
            // rejects a null in this property before insert or update.
            Map(m => m.DunningLetterUseAlternativeInvoiceAddress).Column("DunningLetterUseAlternativeInvoiceAddress").Not.Nullable();
            Map(m => m.DunningLetterAfterDays1).Column("DunningLetterAfterDays1").Nullable();
            Map(m => m.DunningLetterAfterDays2).Column("DunningLetterAfterDays2").Nullable();
            Map(m => m.DunningLetterAfterDays3).Column("DunningLetterAfterDays3").Nullable();
            Map(m => m.ReceiptConditionInvoiceI3D).Column("ReceiptConditionInvoiceI3D").Nullable();
            Map(m => m.ReceiptConditionCreditVoucherI3D).Column("ReceiptConditionCreditVoucherI3D").Nullable();
            Map(m => m.ReceiptConditionDeliveryI3D).Column("ReceiptConditionDeliveryI3D").Nullable();
            Map(m => m.ReceiptConditionDeliveryOfferI3D).Column("ReceiptConditionDeliveryOfferI3D").Nullable();
            Map(m => m.ReceiptConditionDeliveryOrderI3D).Column("ReceiptConditionDeliveryOrderI3D").Nullable();
            Map(m => m.LimitCalculationKind).Column("LimitCalculationKind").Nullable();

            // This group sets neither Nullable() nor Not.Nullable(), so each column's nullability
            // comes from FluentNHibernate defaults or conventions rather than from this map.
            Map(m => m.IsPurchaseOrderNumberRequired).Column("IsPurchaseOrderNumberRequired");
            Map(m => m.PrintProductionConfiguration).Column("PrintProductionConfiguration");
            Map(m => m.ShippingCostsDeaktivated).Column("ShippingCostsDeaktivated");
            Map(m => m.HasTicketApproval).Column("HasTicketApproval").Nullable();
            Map(m => m.IsExclusiveOfVAT).Column("IsExclusiveOfVAT");
            Map(m => m.IsBookKeepingExportDone).Column("IsBookKeepingExportDone");
            Map(m => m.IsBookKeepingExportDeaktivated).Column("IsBookKeepingExportDeaktivated");
            Map(m => m.IsProjectNumberRequired).Column("IsProjectNumberRequired");
            Map(m => m.IsDiscountTextVisibilityDeaktivated).Column("IsDiscountTextVisibilityDeaktivated");
            Map(m => m.IsProductionConfigurationMandatory).Column("IsProductionConfigurationMandatory");
            Map(m => m.Discount).Column("Discount");
            Map(m => m.Limit).Column("Limit");
            Map(m => m.ExtraChargeRetailPrice).Column("ExtraChargeRetailPrice");
            // Length shapes the column in a generated schema and the size of the bound parameter.
            // The mapping does not truncate longer strings, so any overflow is left to the
            // database to reject.
            Map(m => m.BookKeepingNumber).Column("BookKeepingNumber").Length(64);
            Map(m => m.DeliveryText).Column("DeliveryText").Length(500).Nullable();
            Map(m => m.DunningLetterKind).Column("DunningLetterKind").Length(50).Nullable();
            Map(m => m.AlternativeInvoiceReceiver).Column("AlternativeInvoiceReceiver").Length(500).Nullable();
            Map(m => m.AlternativeDeliveryReceiver).Column("AlternativeDeliveryReceiver").Length(500).Nullable();
            // A length of int.MaxValue asks the dialect for its unbounded text type instead of a
            // sized varchar. The Comment..., AdditionalInformation and DunningInfo columns all use
            // it.
            Map(m => m.CommentOffer).Column("CommentOffer").Length(int.MaxValue).Nullable();
            Map(m => m.BookKeepingCollectionAccount).Column("BookKeepingCollectionAccount").Length(24).Nullable();
            Map(m => m.ProductRecipientNumber).Column("ProductRecipientNumber").Length(50).Nullable();
            Map(m => m.MailNotificationAtHelpdeskCC).Column("MailNotificationAtHelpdeskCC").Length(255).Nullable();
            Map(m => m.MailNotificationAtHelpdeskBCC).Column("MailNotificationAtHelpdeskBCC").Length(255).Nullable();
            Map(m => m.CommentOrder).Column("CommentOrder").Length(int.MaxValue).Nullable();
            Map(m => m.CommentDeliveryList).Column("CommentDeliveryList").Length(int.MaxValue).Nullable();
            Map(m => m.CommentPickupList).Column("CommentPickupList").Length(int.MaxValue).Nullable();
            Map(m => m.CommentInvoice).Column("CommentInvoice").Length(int.MaxValue).Nullable();
            Map(m => m.CommentCreditVoucher).Column("CommentCreditVoucher").Length(int.MaxValue).Nullable();
            Map(m => m.CommentHelpdesk).Column("CommentHelpdesk").Length(int.MaxValue).Nullable();
            // CustomType<DeliveryOption> replaces the type NHibernate would infer from the
            // property, so the stored form of this column follows DeliveryOption. Changing that
            // type changes how values already in existing rows are read back.
            Map(m => m.DeliveryOption).Column("DeliveryOption").CustomType<DeliveryOption>().Nullable();

            Map(m => m.CountServer).Column("CountServer").Nullable();
            Map(m => m.CountPc).Column("CountPc").Nullable();
            Map(m => m.ServerManufacturor).Column("ServerManufacturor").Length(80).Nullable();
            Map(m => m.PcManufacturor).Column("PcManufacturor").Length(80).Nullable();
            Map(m => m.PrinterManufacturor).Column("PrinterManufacturor").Length(80).Nullable();

            Map(m => m.AcquisionComplete).Column("AcquisionComplete").Nullable();
            Map(m => m.AcquisionImportant).Column("AcquisionImportant").Nullable();
            Map(m => m.Vip).Column("Vip").Nullable();
            Map(m => m.AdditionalInformation).Column("AdditionalInformation").Length(int.MaxValue).Nullable();
            Map(m => m.BoughtByThusFar).Column("BoughtByThusFar").Length(80).Nullable();
            Map(m => m.CrmText1).Column("CrmText1").Length(100).Nullable();
            Map(m => m.CrmText2).Column("CrmText2").Length(100).Nullable();
            Map(m => m.CrmText3).Column("CrmText3").Length(100).Nullable();
            Map(m => m.CrmText4).Column("CrmText4").Length(100).Nullable();
            Map(m => m.CrmText5).Column("CrmText5").Length(100).Nullable();
            Map(m => m.CrmText6).Column("CrmText6").Length(100).Nullable();
            Map(m => m.AcquisionFreeDate1).Column("AcquisionFreeDate1").Nullable();
            Map(m => m.AcquisionFreeDate2).Column("AcquisionFreeDate2").Nullable();
            Map(m => m.CoreDataComplete).Column("CoreDataComplete").Nullable();

            Map(m => m.ZenvirixMsp).Column("ZenvirixMsp").Length(32).Nullable();
            Map(m => m.HelpdeskClosingDontNotifyCustomer).Column("HelpdeskClosingDontNotifyCustomer").Nullable();
            Map(m => m.ExportZUGFeRDDocument).Column("ExportZUGFeRDDocument").Nullable();
            Map(m => m.LeitwegID).Column("LeitwegID").Length(32).Nullable();
            Map(m => m.OwnSupplierNumber).Column("OwnSupplierNumber").Length(20).Nullable();
            Map(m => m.ProvisionSchemaI3D).Column("ProvisionSchemaI3D").Nullable();

            // Unlike the date column between them, CanSeeTicketsSBO and CustomerApprovalEnabledSBO
            // are declared NOT NULL, so every saved entity must carry a value for each.
            Map(m => m.CanSeeTicketsSBO).Column("CanSeeTicketsSBO").Not.Nullable();
            Map(m => m.TicketsVisibleFromDateSBO).Column("TicketsVisibleFromDateSBO").Nullable();
            Map(m => m.CustomerApprovalEnabledSBO).Column("CustomerApprovalEnabledSBO").Not.Nullable();

            // The dunning stop flag and its begin and end dates are three independent nullable
            // columns. Nothing here requires begin to precede end, or the dates to be set when the
            // flag is.
            Map(m => m.DunningStop).Column("DunningStop").Nullable();
            Map(m => m.DunningStopBegin).Column("DunningStopBegin").Nullable();
            Map(m => m.DunningStopEnd).Column("DunningStopEnd").Nullable();
            Map(m => m.DunningInfo).Column("DunningInfo").Length(int.MaxValue).Nullable();

            // Like the other ...I3D values, these two external keys are plain nullable values with
            // no mapped relation. Through NHibernate, deleting or changing the rows they name does
            // not touch this entity.
            Map(m => m.ExternalCustomerI3D).Column("ExternalCustomerI3D").Nullable();
            Map(m => m.ExternalAccountI3D).Column("ExternalAccountI3D").Nullable();
        }
    }
}
