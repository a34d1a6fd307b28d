/*
 * Describes one article as a component of a parent article's parts list, with its code, quantity,
 * text, a divisible flag and a set of price levels.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Warehousing.StockManagement
{
    [DataContract]
    public class PartListArticlePreviewDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        [DataMember]
        public int ArticleI3D { get; set; }
        [DataMember]
        public int ParentArticleI3D { get; set; }
        [DataMember]
        public string ArticleCode { get; set; }
        [DataMember]
        public decimal Quantity { get; set; }
        [DataMember]
        public decimal RecommendSellPrice { get; set; }
        [DataMember]
        public decimal MinimumPrice { get; set; }
        /// <summary>
        /// Price1 to Price4 sit next to the recommended, minimum and purchase prices; all are
        /// non-nullable decimals, so unset ones arrive as 0.
        /// </summary>
        [DataMember]
        public decimal Price1 { get; set; }
        [DataMember]
        public decimal Price2 { get; set; }
        [DataMember]
        public decimal Price3 { get; set; }
        [DataMember]
        public decimal Price4 { get; set; }
        [DataMember]
        public decimal PurchasePrice { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public bool IsDivisible { get; set; }
    }
}
