/*
 * Carries one position of a contract list as a data contract: text and rich text, article
 * reference and codes, internal position and layout, item kind, quantity, warehouse, prices and
 * VAT, cost center and cost object, dates, visibility, font settings, purchase price details, a
 * stock flag and the owning ContractI3D with its billing period. Unlike ReceiptContractItemDTO, it
 * derives directly from BaseDTO and declares all of these fields itself.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.ContractLists
{
    [DataContract]
    public class ReceiptContractPosDTO : BaseDTO
    {
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string RichText { get; set; }
        [DataMember]
        public int? ArticleI3D { get; set; }
        /// <summary>
        /// A plain int that defaults to 0 when unset, unlike the nullable ArticleI3D above.
        /// </summary>
        [DataMember]
        public int InternalPosition { get; set; }
        [DataMember]
        public int Indent { get; set; }
        [DataMember]
        public int GroupID { get; set; }
        [DataMember]
        public bool? Expanded { get; set; }
        [DataMember]
        public ReceiptItemKind Kind { get; set; }
        [DataMember]
        public ReceiptItemArticlePositionKind ArticlePositionKind { get; set; }
        [DataMember]
        public int? VATI3D { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        /// <summary>
        /// Quantity and the price, discount and VAT values are nullable decimals, so each of them
        /// can be sent as null on its own.
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        [DataMember]
        public int? WarehouseI3D { get; set; }
        [DataMember]
        public decimal? BasePrice { get; set; }
        [DataMember]
        public decimal? PurchaseBasePrice { get; set; }
        [DataMember]
        public decimal? Discount { get; set; }
        [DataMember]
        public decimal? VATRate { get; set; }
        /// <summary>
        /// Reference to the special agreement; it is serialized so the link reaches the other side
        /// of the service boundary.
        /// </summary>
        [DataMember]
        public int? SpecialAgreementI3D { get; set; }
        [DataMember]
        public int? CostCenterI3D { get; set; }
        /// <summary>
        /// This property has no [DataMember], so DataContractSerializer leaves it out and its value
        /// is not transmitted, unlike CostObjectNummer below.
        /// </summary>
        public string CostCenterNummer { get; set; }
        [DataMember]
        public string CostCenterDescription { get; set; }
        [DataMember]
        public int? CostObjectI3D { get; set; }
        [DataMember]
        public string CostObjectNummer { get; set; }
        [DataMember]
        public string CostObjectDescription { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public DateTime? NotificationDate { get; set; }
        [DataMember]
        public int? RevenueAccount { get; set; }
        /// <summary>
        /// Serialized so the visibility setting reaches the other side.
        /// </summary>
        [DataMember]
        public ReceiptItemVisibility Visible { get; set; }
        /// <summary>
        /// Font style, size and color are nullable ints, so each can be sent as null on its own.
        /// </summary>
        [DataMember]
        public int? FontStyle { get; set; }
        [DataMember]
        public int? FontSize { get; set; }
        [DataMember]
        public string FontName { get; set; }
        [DataMember]
        public int? FontColor { get; set; }
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public string EANCode { get; set; }
        [DataMember]
        public string ManufacturerCode { get; set; }
        [DataMember]
        public bool ShowImage { get; set; }
        [DataMember]
        public decimal? OriginalPurchasePrice { get; set; }
        [DataMember]
        public string ReasonForCustomPurchasePrice { get; set; }
        /// <summary>
        /// Non-nullable, so it is false when never set.
        /// </summary>
        [DataMember]
        public bool ChangeStock { get; set; }
        [DataMember]
        public string WEEE { get; set; }
        /// <summary>
        /// Non-nullable here, whereas ReceiptContractItemDTO holds ContractI3D as int?.
        /// </summary>
        [DataMember]
        public int ContractI3D { get; set; }
        [DataMember]
        public DateTime? BillingDateFrom { get; set; }
        [DataMember]
        public DateTime? BillingDateTo { get; set; }
    }
}
