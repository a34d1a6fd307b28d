/*
 * Defines the supplier data of an account: bookkeeping export, per-receipt comments and receipt
 * conditions, external supplier numbers, freight and order terms for normal and direct delivery,
 * and role flags. It extends IBaseEntity, and IAccountTypeToAccount exposes it as SupplierData.
 */
using System;

namespace Bradefen.Interfaces.Accounts
{
    public interface IAccountSupplier : IBaseEntity
    {
        int Number { get; set; }
        DateTime? BookKeepingExportDate { get; set; }
        string BookKeepingNumber { get; set; }
        string OwnCustomerNumber { get; set; }
        string CommentOffer { get; set; }
        string CommentOrder { get; set; }
        string CommentDeliveryList { get; set; }
        string CommentInvoice { get; set; }
        string PbsEasySupplierNumber { get; set; }
        string PbsEasyX400MailAddress { get; set; }
        string CarrierShortSign { get; set; }
        string CommentCreditVoucher { get; set; }
        string BookKeepingCollectionAccount { get; set; }
        string RMAInfo { get; set; }
        string WEEE { get; set; }
        /// <summary>
        /// The Egis and ItScope numbers are also carried on IAccountSearchItem.
        /// </summary>
        string EgisSupplierNumber { get; set; }
        string ItScopeSupplierNumber { get; set; }

        int? ReceiptConditionOfferI3D { get; set; }
        int? ReceiptConditionOrderI3D { get; set; }
        int? ReceiptConditionInvoiceI3D { get; set; }
        int? ReceiptConditionDeliveryOfferI3D { get; set; }
        int? ReceiptConditionCreditVoucherI3D { get; set; }
        int? TradersGuideSupplierI3D { get; set; }
        int? RootDirI3D { get; set; }
        int? ReceiptConditionDeliveryOrderI3D { get; set; }
        int? LimitCalculationKind { get; set; }
        int? BookKeepingExportEmployeeI3D { get; set; }
        int? WarehouseI3D { get; set; }
        int? SupplierClassification { get; set; }
        int? EDIKind { get; set; }
        decimal Discount { get; set; }
        decimal Limit { get; set; }
        /// <summary>
        /// Freight cost, minimum order value and small-quantity surcharge each come in a normal and
        /// a direct-delivery decimal; the free-freight value is split the same way, its
        /// direct-delivery variant declared after IsDirectDelivery.
        /// </summary>
        decimal FreightCost { get; set; }
        decimal MinimumOrderValue { get; set; }
        decimal SmallQuantitiesExtraCharge { get; set; }
        decimal FreightCostDirectDelivery { get; set; }
        decimal MinimumOrderValueAtDirectDelivery { get; set; }
        decimal SmallQuantitiesExtraChargeAtDirectDelivery { get; set; }
        decimal FreightCostFree { get; set; }
        bool IsDirectDelivery { get; set; }
        decimal FreightCostFreeAtDirectDelivery { get; set; }
        bool IsDiscountAtPriceBase { get; set; }
        bool IsExclusiveOfVAT { get; set; }
        bool IsBookKeepingExportDone { get; set; }
        bool IsBookKeepingExportDeaktivated { get; set; }
        /// <summary>
        /// The role flags are independent bools, so one supplier can be manufacturer, distributor
        /// and carrier at once.
        /// </summary>
        bool IsIsoCertified { get; set; }
        bool IsManufacturer { get; set; }
        bool IsDistributor { get; set; }
        bool IsCarrier { get; set; }
        bool IsAlkaSupplier { get; set; }
        /// <summary>
        /// RMANeeded is nullable, unlike the other flags, so an unset state must be handled.
        /// </summary>
        bool? RMANeeded { get; set; }
    }
}
