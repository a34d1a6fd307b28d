/*
 * Forms one result row of a mass-update search over receipt articles. It holds the receipt's kind,
 * I3D, number and customer name, the article's code and description, its stored prices and two
 * calculated customer prices. BasePrice, PurchasePrice and ItemI3D are nullable and may be absent.
 * The two calculated prices are plain Decimal and read as 0 when not set.
 */
using System;
using System.Runtime.Serialization;

using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.MassUpdate
{
    [DataContract()]
    public class MassUpdateSearchReceiptArticlesDTO
    {
        [DataMember()]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember()]
        public String CustomerName { get; set; }

        [DataMember()]
        public Int32 ReceiptI3D { get; set; }


        [DataMember()]
        public Int32 ReceiptNumber { get; set; }


        [DataMember()]
        public Decimal? BasePrice { get; set; }


        [DataMember()]
        public Decimal? PurchasePrice { get; set; }


        [DataMember()]
        public Int32? ItemI3D { get; set; }


        [DataMember()]
        public String ArticleCode { get; set; }

        [DataMember()]
        public String Description { get; set; }


        [DataMember()]
        public Decimal CalculatedCustomerPurchaseBasePrice { get; set; }


        [DataMember()]
        public Decimal CalculatedCustomerSellBasePrice { get; set; }
    }
}
