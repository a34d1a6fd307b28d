/*
 * Holds the supplier-side settings of an account: receipt conditions per document kind,
 * bookkeeping export state, classification flags, freight and minimum-order amounts for normal and
 * direct delivery, comments per document kind, and external supplier numbers.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Accounts
{
    [DataContract]
    public class AccountSupplierDTO : BaseDTO
    {
        /// <summary>
        /// The export date and the employee who exported are nullable and sit beside the
        /// IsBookKeepingExportDone flag, so a record can show done without a date.
        /// </summary>
        [DataMember]
        public DateTime? BookKeepingExportDate { get; set; }

        [DataMember]
        public int Number { get; set; }

        /// <summary>
        /// There is one nullable receipt-condition reference per document kind, and each may be
        /// null independently.
        /// </summary>
        [DataMember]
        public int? ReceiptConditionOfferI3D { get; set; }

        [DataMember]
        public int? ReceiptConditionOrderI3D { get; set; }

        [DataMember]
        public int? ReceiptConditionInvoiceI3D { get; set; }

        [DataMember]
        public int? ReceiptConditionDeliveryOfferI3D { get; set; }

        [DataMember]
        public int? ReceiptConditionCreditVoucherI3D { get; set; }

        [DataMember]
        public int? TradersGuideSupplierI3D { get; set; }

        [DataMember]
        public int? RootDirI3D { get; set; }

        [DataMember]
        public int? ReceiptConditionDeliveryOrderI3D { get; set; }

        /// <summary>
        /// LimitCalculationKind, SupplierClassification, and EDIKind are nullable raw ints with no
        /// enum mapping here.
        /// </summary>
        [DataMember]
        public int? LimitCalculationKind { get; set; }

        [DataMember]
        public int? BookKeepingExportEmployeeI3D { get; set; }

        [DataMember]
        public int? WarehouseI3D { get; set; }

        [DataMember]
        public int? SupplierClassification { get; set; }

        [DataMember]
        public int? EDIKind { get; set; }

        [DataMember]
        public bool IsDiscountAtPriceBase { get; set; }

        [DataMember]
        public bool IsExclusiveOfVAT { get; set; }

        [DataMember]
        public bool IsBookKeepingExportDone { get; set; }

        [DataMember]
        public bool IsBookKeepingExportDeaktivated { get; set; }

        [DataMember]
        public bool IsIsoCertified { get; set; }

        [DataMember]
        public bool IsManufacturer { get; set; }

        [DataMember]
        public bool IsDistributor { get; set; }

        [DataMember]
        public bool IsCarrier { get; set; }

        /// <summary>
        /// A nullable bool, so RMA handling can be required, not required, or unset.
        /// </summary>
        [DataMember]
        public bool? RMANeeded { get; set; }

        /// <summary>
        /// All amount fields are non-nullable decimals, so an unset amount arrives as 0 and can't
        /// be told apart from an explicit zero.
        /// </summary>
        [DataMember]
        public decimal FreightCostFree { get; set; }

        /// <summary>
        /// The direct-delivery amounts mirror the normal freight, minimum-order, and small-quantity
        /// fields and are held separately.
        /// </summary>
        [DataMember]
        public bool IsDirectDelivery { get; set; }

        [DataMember]
        public decimal FreightCostFreeAtDirectDelivery { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public decimal Limit { get; set; }

        [DataMember]
        public decimal FreightCost { get; set; }

        [DataMember]
        public decimal MinimumOrderValue { get; set; }

        [DataMember]
        public decimal SmallQuantitiesExtraCharge { get; set; }

        [DataMember]
        public decimal FreightCostDirectDelivery { get; set; }

        [DataMember]
        public decimal MinimumOrderValueAtDirectDelivery { get; set; }

        [DataMember]
        public decimal SmallQuantitiesExtraChargeAtDirectDelivery { get; set; }

        [DataMember]
        public string BookKeepingNumber { get; set; }

        [DataMember]
        public string OwnCustomerNumber { get; set; }

        [DataMember]
        public string CommentOffer { get; set; }

        [DataMember]
        public string CommentOrder { get; set; }

        [DataMember]
        public string CommentDeliveryList { get; set; }

        [DataMember]
        public string CommentInvoice { get; set; }

        [DataMember]
        public bool IsAlkaSupplier { get; set; }

        [DataMember]
        public string PbsEasySupplierNumber { get; set; }

        [DataMember]
        public string PbsEasyX400MailAddress { get; set; }

        [DataMember]
        public string CarrierShortSign { get; set; }

        [DataMember]
        public string CommentCreditVoucher { get; set; }

        [DataMember]
        public string BookKeepingCollectionAccount { get; set; }

        [DataMember]
        public string RMAInfo { get; set; }
        
        [DataMember]
        public string WEEE { get; set; }

        [DataMember]
        public string EgisSupplierNumber { get; set; }

        [DataMember]
        public string ItScopeSupplierNumber { get; set; }
    }
}
