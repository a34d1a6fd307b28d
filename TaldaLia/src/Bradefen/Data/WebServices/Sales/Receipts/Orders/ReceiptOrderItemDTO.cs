/*
 * Describes one order position for the web service contract, extending ReceiptItemBaseDTO. It
 * repeats the offer-position fields and adds order tracking: origin kind, receipt and position,
 * picked and ordered quantities, helpdesk links, barcodes, BalanceID, LicenseDate and
 * MasterDataListSerialNumberI3D. ReceiptOrderDTO.Items holds these, and ReceiptOrderItemVersionDTO
 * extends the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Data.WebServices.Sales.Receipts.Orders
{
    /// <summary>
    /// The receipt order item DTO
    /// </summary>
    [DataContract]
    public class ReceiptOrderItemDTO : ReceiptItemBaseDTO
    {
        /// <summary>
        /// OriginKind and the two origin I3D values are all nullable, so a position without an
        /// origin leaves all three null.
        /// </summary>
        [DataMember]
        public ReceiptItemOrigin? OriginKind { get; set; }

        [DataMember]
        public int? OriginReceiptI3D { get; set; }

        [DataMember]
        public int? OriginReceiptItemI3D { get; set; }

        /// <summary>
        /// QuantityPicked and QuantityOrdered are separate decimals that read 0 when unset, and
        /// nothing here enforces a relation between them.
        /// </summary>
        [DataMember]
        public decimal QuantityPicked { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }

        [DataMember]
        public int? HelpdeskI3D { get; set; }

        [DataMember]
        public decimal PlannedDurationInHours { get; set; }

        [DataMember]
        public decimal QuantityOrdered { get; set; }

        [DataMember]
        public int? PurchasePriceSupplierI3D { get; set; }

        [DataMember]
        public string BalanceID { get; set; }

        [DataMember]
        public string RichText { get; set; }

        /// <summary>
        /// The layout fields ArticlePositionKind, Indent, GroupID, Expanded and Visible match those
        /// of ReceiptOfferItemDTO, and Expanded is bool? so an unset state stays distinct from
        /// false.
        /// </summary>
        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }

        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public decimal? OriginalPurchasePrice { get; set; }

        [DataMember]
        public string ReasonForCustomPurchasePrice { get; set; }

        [DataMember]
        public int Indent { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public bool? Expanded { get; set; }

        [DataMember]
        public bool IsBillingPartList { get; set; }

        [DataMember]
        public ReceiptItemVisibility Visible { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string CustomerCostCenter { get; set; }
        /// <summary>
        /// Verwaltungsdatum
        /// </summary>
        [DataMember]
        public DateTime? PreparationDate { get; set; }
        /// <summary>
        /// Auslieferungsdatum
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public int? RevenueAccount { get; set; }

        /// <summary>
        /// No constructor initializes Barcodes or HelpdeskTimerI3Ds, so both are null on a new
        /// instance until they are assigned.
        /// </summary>
        [DataMember]
        public IList<ReceiptItemBarcode> Barcodes { get; set; }

        [DataMember]
        public string PurchaseInformations { get; set; }

        [DataMember]
        public string InternalNote { get; set; }

        [DataMember]
        public DateTime? LicenseDate { get; set; }

        [DataMember]
        public IList<int> HelpdeskTimerI3Ds { get; set; }

        [DataMember]
        public bool IsDirectDeliveryPossible { get; set; }

        [DataMember]
        public int? MasterDataListSerialNumberI3D { get; set; }

        [DataMember]
        public bool IsLeasing { get; set; }

        [DataMember]
        public bool IsService { get; set; }
    }
}
