/*
 * Holds the supplier side of an account: its supplier number, the receipt condition for each kind
 * of document, freight, minimum order and discount terms, bookkeeping export state, and comment
 * texts per document kind. The class carries data only; every property is virtual with a public
 * getter and setter, and no logic runs on get or set.
 */
using System;

namespace Bradefen.Data.Entities.Accounts
{
    public class AccountSupplier : BaseEntity
    {
        public virtual DateTime? BookKeepingExportDate { get; set; }
        public virtual int Number { get; set; }
        /// <summary>
        /// Each ReceiptCondition id is optional and belongs to one document kind: offer, order,
        /// invoice, delivery offer, credit voucher, and delivery order further down.
        /// </summary>
        public virtual int? ReceiptConditionOfferI3D { get; set; }
        public virtual int? ReceiptConditionOrderI3D { get; set; }
        public virtual int? ReceiptConditionInvoiceI3D { get; set; }
        public virtual int? ReceiptConditionDeliveryOfferI3D { get; set; }
        public virtual int? ReceiptConditionCreditVoucherI3D { get; set; }
        public virtual int? TradersGuideSupplierI3D { get; set; }
        public virtual int? RootDirI3D { get; set; }
        public virtual int? ReceiptConditionDeliveryOrderI3D { get; set; }
        public virtual int? LimitCalculationKind { get; set; }
        /// <summary>
        /// Export state is spread over this id, BookKeepingExportDate, IsBookKeepingExportDone and
        /// IsBookKeepingExportDeaktivated; nothing in this class ties the flags to the date or the
        /// employee.
        /// </summary>
        public virtual int? BookKeepingExportEmployeeI3D { get; set; }
        public virtual int? WarehouseI3D { get; set; }
        public virtual int? SupplierClassification { get; set; }
        public virtual int? EDIKind { get; set; }
        public virtual bool IsDiscountAtPriceBase { get; set; }
        public virtual bool IsExclusiveOfVAT { get; set; }
        public virtual bool IsBookKeepingExportDone { get; set; }
        public virtual bool IsBookKeepingExportDeaktivated { get; set; }
        public virtual bool IsIsoCertified { get; set; }
        public virtual bool IsManufacturer { get; set; }
        public virtual bool IsDistributor { get; set; }
        public virtual bool IsCarrier { get; set; }
        /// <summary>
        /// Nullable bool, so null is a third state distinct from false.
        /// </summary>
        public virtual bool? RMANeeded { get; set; }
        public virtual decimal FreightCostFree { get; set; }
        /// <summary>
        /// Free-freight limit, freight cost, minimum order value and small quantities charge each
        /// have a separate direct delivery twin; neither set is derived from the other.
        /// </summary>
        public virtual bool IsDirectDelivery { get; set; }
        public virtual decimal FreightCostFreeAtDirectDelivery { get; set; }
        public virtual decimal Discount { get; set; }
        public virtual decimal Limit { get; set; }
        public virtual decimal FreightCost { get; set; }
        public virtual decimal MinimumOrderValue { get; set; }
        public virtual decimal SmallQuantitiesExtraCharge { get; set; }
        public virtual decimal FreightCostDirectDelivery { get; set; }
        public virtual decimal MinimumOrderValueAtDirectDelivery { get; set; }
        public virtual decimal SmallQuantitiesExtraChargeAtDirectDelivery { get; set; }
        public virtual string BookKeepingNumber { get; set; }
        public virtual string OwnCustomerNumber { get; set; }
        public virtual string CommentOffer { get; set; }
        public virtual string CommentOrder { get; set; }
        public virtual string CommentDeliveryList { get; set; }
        public virtual string CommentInvoice { get; set; }
        public virtual bool IsAlkaSupplier { get; set; }
        public virtual string PbsEasySupplierNumber { get; set; }
        public virtual string PbsEasyX400MailAddress { get; set; }
        public virtual string CarrierShortSign { get; set; }
        public virtual string CommentCreditVoucher { get; set; }
        public virtual string BookKeepingCollectionAccount { get; set; }
        public virtual string RMAInfo { get; set; }
        public virtual string WEEE { get; set; }
        /// <summary>
        /// AccountSearchItemAcc carries these two supplier numbers under the same names.
        /// </summary>
        public virtual string EgisSupplierNumber { get; set; }
        public virtual string ItScopeSupplierNumber { get; set; }
    }
}
