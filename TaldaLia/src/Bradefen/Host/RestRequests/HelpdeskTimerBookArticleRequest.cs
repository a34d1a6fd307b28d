/*
 * Describes booking one article against a helpdesk timer: receipt kind, timer integer, article
 * integer with an external flag, quantity, barcodes, warehouse and a customized article text, all
 * marked as data members.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class HelpdeskTimerBookArticleRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int HelpdeskTimerI3D { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public bool IsExternalArticle { get; set; }

        /// <summary>
        /// Decimal, so fractional quantities such as 0.5 pass through unchanged.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public ReceiptItemBarcode[] Barcodes { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }

        [DataMember]
        public string CustomizedArticleText { get; set; }
    }
}
