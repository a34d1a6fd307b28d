using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Warehousing.ArticleManagement
{
    /// <summary>
    /// Entity For ArticleStockQuantity
    /// </summary>
    [DataContract]
    [Serializable()]
    public class ArticleStockQuantityDTO
    {
        /// <summary>
        /// Gets or sets the article i3d.
        /// </summary>
        /// <value>
        /// The article i3d.
        /// </value>
        [DataMember]
        public Int32 ArticleI3D { get; set; }

        /// <summary>
        /// Gets or sets the stock i3d.
        /// </summary>
        /// <value>
        /// The stock i3d.
        /// </value>
        [DataMember]
        public Int32 StockI3D { get; set; }

        /// <summary>
        /// Gets or sets the stock quantity.
        /// </summary>
        /// <value>
        /// The stock quantity.
        /// </value>
        [DataMember]
        public Decimal StockQuantity { get; set; }

        /// <summary>
        /// Gets or sets the stock purchase price.
        /// </summary>
        /// <value>
        /// The stock purchase price.
        /// </value>
        [DataMember]
        public Decimal StockPurchasePrice { get; set; }

        /// <summary>
        /// Gets or sets the price total.
        /// </summary>
        /// <value>
        /// The price total.
        /// </value>
        [DataMember]
        public Decimal PriceTotal { get; set; }

        /// <summary>
        /// Gets or sets the special stock quantity.
        /// </summary>
        /// <value>
        /// The special stock quantity.
        /// </value>
        [DataMember]
        public Decimal SpecialStockQuantity { get; set; }

        /// <summary>
        /// Gets or sets the special price total.
        /// </summary>
        /// <value>
        /// The special price total.
        /// </value>
        [DataMember]
        public Decimal SpecialPriceTotal { get; set; }
    }
}
