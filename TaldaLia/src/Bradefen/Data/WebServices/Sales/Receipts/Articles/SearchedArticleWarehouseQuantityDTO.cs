/*
 * Gives one warehouse's stock line for a searched article, extends BaseDTO and is serialized
 * member by member.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;

    [DataContract]
    public class SearchedArticleWarehouseQuantityDTO : BaseDTO
    {
        [DataMember]
        public bool ArticleIsExternal { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int? WarehouseI3D { get; set; }

        [DataMember]
        public string WarehouseName { get; set; }

        [DataMember]
        public string QuantityDescription { get; set; }

        /// <summary>
        /// Quantity and QuantityAvailable are strings here, not the decimals used on
        /// SearchedArticleDTO, so any arithmetic on them needs a parse first.
        /// </summary>
        [DataMember]
        public string Quantity { get; set; }

        [DataMember]
        public string QuantityAvailable { get; set; }

        [DataMember]
        public decimal CalculatedCustomerPurchaseBasePrice { get; set; }

        [DataMember]
        public decimal CalculatedCustomerSellBasePrice { get; set; }
    }
}
