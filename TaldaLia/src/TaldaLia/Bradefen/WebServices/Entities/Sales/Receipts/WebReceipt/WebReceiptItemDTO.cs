/*
 * Describes one line of a web receipt for display: kind, nesting indent, plain and rich text,
 * article code, price and quantity data, and position ordering. The article position kind appears
 * twice so the original and a changed value can travel together.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.WebReceipt
{
    [DataContract]
    public class WebReceiptItemDTO
    {
        [DataMember]
        public int ReceiptItemI3D { get; set; }

        [DataMember]
        public ReceiptItemKind Kind { get; set; }

        /// <summary>
        /// Nullable, so a line may carry no expanded state at all, which is distinct from false.
        /// </summary>
        [DataMember]
        public bool? Expanded { get; set; }

        [DataMember]
        public int Indent { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string RichText { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? VATRate { get; set; }

        [DataMember]
        public decimal? BasePrice { get; set; }

        /// <summary>
        /// The original kind always has a value, while the changed kind may be null, so only the
        /// original can be relied on to be present.
        /// </summary>
        [DataMember]
        public ReceiptItemArticlePositionKind OriginalReceiptItemArticlePositionKind { get; set; }

        [DataMember]
        public ReceiptItemArticlePositionKind? ChangedReceiptItemArticlePositionKind { get; set; }

        [DataMember]
        public decimal Discount { get; set; }

        [DataMember]
        public int? Precision { get; set; }

        [DataMember]
        public bool? IsDivisible { get; set; }

        /// <summary>
        /// InternalPosition and Indent are plain ints defaulting to 0; nothing here checks their
        /// ranges or orders items by them.
        /// </summary>
        [DataMember]
        public int InternalPosition { get; set; }
    }
}
