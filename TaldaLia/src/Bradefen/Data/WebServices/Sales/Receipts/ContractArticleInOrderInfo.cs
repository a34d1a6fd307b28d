/*
 * Carries one order item together with its customer, order and article data and, when present, its
 * contract references, as a serializable data contract. Every property is a DataMember with no
 * explicit name, so each travels over the wire under its own property name, and renaming any of
 * them changes the contract.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
    [DataContract()]
    public class ContractArticleInOrderInfo
    {
        [DataMember()]
        public int CustomerI3D { get; set; }

        [DataMember()]
        public string CustomerName { get; set; }

        [DataMember()]
        public int OrderI3D { get; set; }

        [DataMember()]
        public int OrderNumber { get; set; }

        [DataMember()]
        public int OrderItemI3D { get; set; }

        [DataMember()]
        public int ArticleI3D { get; set; }

        [DataMember()]
        public string ArticleCode { get; set; }

        [DataMember()]
        public string ReceiptItemText { get; set; }

        [DataMember()]
        public decimal ReceiptItemQuantityComplete { get; set; }

        [DataMember()]
        public decimal ReceiptItemNetPriceTotal { get; set; }

        [DataMember()]
        public bool Divisible { get; set; }

        [DataMember()]
        public bool IsRentArticle { get; set; }

        [DataMember()]
        public BillingIntervalKinds DurationKind { get; set; }

        [DataMember()]
        public int DurationTime { get; set; }

        [DataMember()]
        public string ContractReceiptItemRichText { get; set; }

        /// <summary>
        /// The three contract fields are nullable, so an order item with no linked contract can be
        /// sent with them left null. The non-nullable ids above arrive as 0 when they are missing
        /// from a payload.
        /// </summary>
        [DataMember()]
        public int? ContractI3D { get; set; }

        [DataMember()]
        public int? ContractNumber { get; set; }

        [DataMember()]
        public int? ContractItemI3D { get; set; }
    }
}
