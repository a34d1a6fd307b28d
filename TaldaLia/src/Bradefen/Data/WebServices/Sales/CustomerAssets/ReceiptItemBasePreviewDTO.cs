/*
 * Shared line-item contract for receipt previews, extended by OfferItemPreviewDTO and
 * OrderItemPreviewDTO. It carries the item text, the nested article preview, layout fields, the
 * head link and quantities. It also holds a grid of sale and purchase prices, tax and discount
 * data, cost assignment and font styling. Derived types expose HeadI3D under their own member
 * names.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Warehousing;

namespace Bradefen.Data.WebServices.Sales.CustomerAssets
{
    /// <summary>
    /// Derived item contracts repeat [DataContract] because the attribute is not inherited.
    /// </summary>
    [DataContract]
    public class ReceiptItemBasePreviewDTO : BaseDTO
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string RichText { get; set; }

        [DataMember]
        public ArticlePreviewDTO Article { get; set; }

        /// <summary>
        /// Layout fields: InternalPosition and GroupID are required ints, while Indent and Expanded
        /// are nullable.
        /// </summary>
        [DataMember]
        public int InternalPosition { get; set; }

        [DataMember]
        public int? Indent { get; set; }

        [DataMember]
        public int GroupID { get; set; }

        [DataMember]
        public int? Expanded { get; set; }

        [DataMember]
        public int? Kind { get; set; }

        [DataMember]
        public int? ArticlePositionKind { get; set; }

        [DataMember]
        public int? VATI3D { get; set; }

        /// <summary>
        /// Link to the owning receipt head; OfferHeadI3D and OrderHeadI3D in the derived types read
        /// this value.
        /// </summary>
        [DataMember]
        public int HeadI3D { get; set; }

        /// <summary>
        /// Three quantity figures travel side by side: Quantity, QuantityComplete and
        /// QuantityProcessed.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal QuantityComplete { get; set; }

        [DataMember]
        public decimal QuantityProcessed { get; set; }

        /// <summary>
        /// Prices come as totals and as unit values, each split into net and tax with an FC
        /// variant, first for sale and then for purchase.
        /// </summary>
        [DataMember]
        public decimal NetPriceTotal { get; set; }

        [DataMember]
        public decimal TaxPriceTotal { get; set; }

        [DataMember]
        public decimal NetPriceTotalFC { get; set; }

        [DataMember]
        public decimal TaxPriceTotalFC { get; set; }

        [DataMember]
        public decimal NetPrice { get; set; }

        [DataMember]
        public decimal TaxPrice { get; set; }

        [DataMember]
        public decimal NetPriceFC { get; set; }

        [DataMember]
        public decimal TaxPriceFC { get; set; }

        [DataMember]
        public decimal NetPurchasePriceTotal { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceTotal { get; set; }

        [DataMember]
        public decimal NetPurchasePriceTotalFC { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceTotalFC { get; set; }

        [DataMember]
        public decimal NetPurchasePrice { get; set; }

        [DataMember]
        public decimal TaxPurchasePrice { get; set; }

        [DataMember]
        public decimal NetPurchasePriceFC { get; set; }

        [DataMember]
        public decimal TaxPurchasePriceFC { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        /// <summary>
        /// VATRate is sent alongside the nullable VATI3D link.
        /// </summary>
        [DataMember]
        public decimal VATRate { get; set; }

        [DataMember]
        public int? CostCenterI3D { get; set; }

        [DataMember]
        public int? CostObjectI3D { get; set; }

        /// <summary>
        /// The font fields are nullable, so null leaves the formatting unset.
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
        public string WEEE { get; set; }

        [DataMember]
        public string PurchaseInformations { get; set; }

        [DataMember]
        public string CustomerCostCenter { get; set; }

        [DataMember]
        public int ContractNumber { get; set; }
    }
}
